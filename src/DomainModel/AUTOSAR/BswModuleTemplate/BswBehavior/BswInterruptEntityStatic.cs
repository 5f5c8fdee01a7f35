/*
 * Holds two static descriptors, for the interrupt category and the interrupt source of an
 * interrupt entity; each is null until something assigns it.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class BswInterruptEntityStatic
    {
        public static IPrimitiveDescriptorStatic InterruptCategory { get; set; }
        public static IPrimitiveDescriptorStatic InterruptSource { get; set; }
    }
}
