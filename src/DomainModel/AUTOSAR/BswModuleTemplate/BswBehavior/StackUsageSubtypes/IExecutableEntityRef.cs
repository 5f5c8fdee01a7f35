namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.StackUsageSubtypes
{
    /// <summary>
    /// An executable entity whose stack usage is described.
    /// </summary>
    public interface IExecutableEntityRef
    {
    }
}
