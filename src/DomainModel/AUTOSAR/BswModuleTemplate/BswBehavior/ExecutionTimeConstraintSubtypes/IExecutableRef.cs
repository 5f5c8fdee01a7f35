namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.ExecutionTimeConstraintSubtypes
{
    /// <summary>
    /// An executable that an execution time constraint applies to.
    /// </summary>
    public interface IExecutableRef
    {
    }
}
