namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.EOCExecutableEntityRefSubtypes
{
    /// <summary>
    /// An executable entity that an execution order constraint can order.
    /// </summary>
    public interface IExecutableRef
    {
    }
}
