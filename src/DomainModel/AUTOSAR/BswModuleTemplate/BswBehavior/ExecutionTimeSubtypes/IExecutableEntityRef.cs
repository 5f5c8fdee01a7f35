namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.ExecutionTimeSubtypes
{
    /// <summary>
    /// An executable entity whose execution time is described.
    /// </summary>
    public interface IExecutableEntityRef
    {
    }
}
