namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// An event raised when the mode manager reports an error.
    /// </summary>
    public interface IBswModeManagerErrorEvent : IBswScheduleEvent
    {
        IARPropertyDescriptor<IModeDeclarationGroupPrototype> ModeGroupRef { get; }
    }
}
