namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    /// <summary>
    /// An event raised when an asynchronous server call returns.
    /// </summary>
    public interface IBswAsynchronousServerCallReturnsEvent : IBswScheduleEvent
    {
    }
}
