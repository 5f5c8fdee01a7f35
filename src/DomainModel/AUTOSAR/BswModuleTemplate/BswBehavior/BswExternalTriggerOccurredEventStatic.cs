/*
 * Holds a settable static descriptor slot for the trigger reference, which starts null until
 * assigned.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class BswExternalTriggerOccurredEventStatic
    {
        public static IPropertyDescriptorStatic TriggerRef { get; set; }
    }
}
