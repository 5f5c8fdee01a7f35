/*
 * Holds the static descriptor of the queue length primitive of a queued data reception policy; it
 * is null until assigned.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class BswQueuedDataReceptionPolicyStatic
    {
        public static IPrimitiveDescriptorStatic QueueLength { get; set; }
    }
}
