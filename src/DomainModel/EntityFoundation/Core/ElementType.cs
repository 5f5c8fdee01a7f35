namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// The meta-classes whose instances are told apart by kind, such as the BSW events; an
    /// element of any other class is of kind Unknown.
    /// </summary>
    public enum ElementType
    {
        Unknown,
        BswAsynchronousServerCallReturnsEvent,
        BswBackgroundEvent,
        BswDataReceivedEvent,
        BswExternalTriggerOccurredEvent,
        BswInternalTriggerOccurredEvent,
        BswInterruptEvent,
        BswModeManagerErrorEvent,
        BswModeSwitchEvent,
        BswModeSwitchedAckEvent,
        BswOperationInvokedEvent,
        BswOsTaskExecutionEvent,
        BswTimingEvent,
    }
}
