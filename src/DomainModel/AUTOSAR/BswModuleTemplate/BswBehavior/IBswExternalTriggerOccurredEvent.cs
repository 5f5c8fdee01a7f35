namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// An event raised when an external trigger occurs.
    /// </summary>
    public interface IBswExternalTriggerOccurredEvent : IBswScheduleEvent
    {
        IARPropertyDescriptor<ITrigger> TriggerRef { get; }
    }
}
