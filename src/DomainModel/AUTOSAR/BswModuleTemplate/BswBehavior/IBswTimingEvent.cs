namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    /// <summary>
    /// An event raised periodically.
    /// </summary>
    public interface IBswTimingEvent : IBswScheduleEvent
    {
    }
}
