namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// An event raised when an internal trigger occurs.
    /// </summary>
    public interface IBswInternalTriggerOccurredEvent : IBswScheduleEvent
    {
        IARPropertyDescriptor<IBswInternalTriggeringPoint> EventSourceRef { get; }
    }
}
