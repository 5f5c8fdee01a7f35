/*
 * Extends the event list of a BSW internal behavior with one AddNew method per concrete event
 * kind. Each method returns the new event typed by its own interface, so callers choose the kind
 * of event by the method they call. The interface only declares these methods; how an event is
 * created and added to the list is left to the implementing class.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.BswInternalBehaviorDescriptors
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The access to the events of a BSW internal behavior.
    /// </summary>
    public interface IEventsDescriptor : IListDescriptor<IBswEvent>
    {
        /// <summary>
        /// Every AddNew method takes the same optional configure flag, which is false by default;
        /// its effect is decided by the implementation.
        /// </summary>
        IBswAsynchronousServerCallReturnsEvent AddNewBswAsynchronousServerCallReturnsEvent(bool configure = false);

        IBswBackgroundEvent AddNewBswBackgroundEvent(bool configure = false);

        IBswDataReceivedEvent AddNewBswDataReceivedEvent(bool configure = false);

        IBswExternalTriggerOccurredEvent AddNewBswExternalTriggerOccurredEvent(bool configure = false);

        IBswInternalTriggerOccurredEvent AddNewBswInternalTriggerOccurredEvent(bool configure = false);

        IBswInterruptEvent AddNewBswInterruptEvent(bool configure = false);

        IBswModeManagerErrorEvent AddNewBswModeManagerErrorEvent(bool configure = false);

        IBswModeSwitchEvent AddNewBswModeSwitchEvent(bool configure = false);

        IBswModeSwitchedAckEvent AddNewBswModeSwitchedAckEvent(bool configure = false);

        IBswOperationInvokedEvent AddNewBswOperationInvokedEvent(bool configure = false);

        IBswOsTaskExecutionEvent AddNewBswOsTaskExecutionEvent(bool configure = false);

        IBswTimingEvent AddNewBswTimingEvent(bool configure = false);
    }
}
