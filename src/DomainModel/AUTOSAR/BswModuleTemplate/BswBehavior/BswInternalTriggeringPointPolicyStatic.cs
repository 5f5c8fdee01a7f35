/*
 * Holds settable static descriptor slots for the internal triggering point reference and the
 * variation point; both start null until assigned.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class BswInternalTriggeringPointPolicyStatic
    {
        public static IPropertyDescriptorStatic BswInternalTriggeringPointRef { get; set; }
        public static IPropertyDescriptorStatic VariationPoint { get; set; }
    }
}
