namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// An event raised when a mode switch is acknowledged.
    /// </summary>
    public interface IBswModeSwitchedAckEvent : IBswScheduleEvent
    {
        IARPropertyDescriptor<IModeDeclarationGroupPrototype> ModeGroupRef { get; }
    }
}
