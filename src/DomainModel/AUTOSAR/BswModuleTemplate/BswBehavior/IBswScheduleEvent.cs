namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    /// <summary>
    /// An event that the BSW scheduler handles.
    /// </summary>
    public interface IBswScheduleEvent : IBswEvent
    {
    }
}
