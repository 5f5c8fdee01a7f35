namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    /// <summary>
    /// An event raised when a mode switch is acknowledged.
    /// </summary>
    public interface IBswModeSwitchedAckEvent : IBswScheduleEvent
    {
    }
}
