/*
 * Holds the static descriptors of a parameter policy: its per-instance parameter reference and its
 * variation point, both null until assigned.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class BswParameterPolicyStatic
    {
        public static IPropertyDescriptorStatic PerInstanceParameterRef { get; set; }
        public static IPropertyDescriptorStatic VariationPoint { get; set; }
    }
}
