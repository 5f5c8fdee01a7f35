namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswOverview;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// An event raised on entering or leaving a mode.
    /// </summary>
    public interface IBswModeSwitchEvent : IBswScheduleEvent
    {
        ICreateableListDescriptor<IModeInBswModuleDescriptionInstanceRef> ModeIrefs { get; }
    }
}
