namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// An event raised when an asynchronous server call returns.
    /// </summary>
    public interface IBswAsynchronousServerCallReturnsEvent : IBswScheduleEvent
    {
        IARPropertyDescriptor<IBswAsynchronousServerCallResultPoint> EventSourceRef { get; }
    }
}
