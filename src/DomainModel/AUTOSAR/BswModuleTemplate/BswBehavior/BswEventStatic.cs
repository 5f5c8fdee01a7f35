/*
 * Holds settable static descriptor slots for a BSW event. Two are list slots, for context
 * limitation and disabled-in-mode references, and two are property slots, for the starts-on-event
 * reference and the variation point; all start null.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class BswEventStatic
    {
        public static IListDescriptorStatic ContextLimitationRefs { get; set; }
        public static IListDescriptorStatic DisabledInModeIrefs { get; set; }
        public static IPropertyDescriptorStatic StartsOnEventRef { get; set; }
        public static IPropertyDescriptorStatic VariationPoint { get; set; }
    }
}
