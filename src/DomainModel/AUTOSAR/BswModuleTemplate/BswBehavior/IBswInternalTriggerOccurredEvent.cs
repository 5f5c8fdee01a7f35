namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    /// <summary>
    /// An event raised when an internal trigger occurs.
    /// </summary>
    public interface IBswInternalTriggerOccurredEvent : IBswScheduleEvent
    {
    }
}
