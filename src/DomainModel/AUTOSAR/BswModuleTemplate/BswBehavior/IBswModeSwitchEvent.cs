namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    /// <summary>
    /// An event raised on entering or leaving a mode.
    /// </summary>
    public interface IBswModeSwitchEvent : IBswScheduleEvent
    {
    }
}
