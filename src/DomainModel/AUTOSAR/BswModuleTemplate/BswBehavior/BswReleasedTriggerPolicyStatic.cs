/*
 * Holds the static descriptors of a released trigger policy: the released trigger reference and a
 * variation point, both null until assigned.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class BswReleasedTriggerPolicyStatic
    {
        public static IPropertyDescriptorStatic ReleasedTriggerRef { get; set; }
        public static IPropertyDescriptorStatic VariationPoint { get; set; }
    }
}
