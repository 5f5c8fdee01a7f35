namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    /// <summary>
    /// An event raised when data are received.
    /// </summary>
    public interface IBswDataReceivedEvent : IBswScheduleEvent
    {
    }
}
