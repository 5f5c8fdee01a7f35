namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    /// <summary>
    /// An event that starts a BSW module entity in the background.
    /// </summary>
    public interface IBswBackgroundEvent : IBswScheduleEvent
    {
    }
}
