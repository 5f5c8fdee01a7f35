namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    /// <summary>
    /// An event raised when the mode manager reports an error.
    /// </summary>
    public interface IBswModeManagerErrorEvent : IBswScheduleEvent
    {
    }
}
