namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    /// <summary>
    /// An event raised when an operation is invoked.
    /// </summary>
    public interface IBswOperationInvokedEvent : IBswEvent
    {
    }
}
