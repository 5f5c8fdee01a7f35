namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    /// <summary>
    /// An event raised when an external trigger occurs.
    /// </summary>
    public interface IBswExternalTriggerOccurredEvent : IBswScheduleEvent
    {
    }
}
