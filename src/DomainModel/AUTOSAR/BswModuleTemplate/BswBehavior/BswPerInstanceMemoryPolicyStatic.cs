/*
 * Holds the static descriptors of a per-instance memory policy: the ArTypedPerInstanceMemoryRef
 * reference and a variation point, both null until assigned.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class BswPerInstanceMemoryPolicyStatic
    {
        public static IPropertyDescriptorStatic ArTypedPerInstanceMemoryRef { get; set; }
        public static IPropertyDescriptorStatic VariationPoint { get; set; }
    }
}
