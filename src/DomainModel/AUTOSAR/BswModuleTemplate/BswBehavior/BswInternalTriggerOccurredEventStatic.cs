/*
 * Holds a settable static descriptor slot for the event source reference of an internal trigger
 * occurred event; it starts null.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class BswInternalTriggerOccurredEventStatic
    {
        public static IPropertyDescriptorStatic EventSourceRef { get; set; }
    }
}
