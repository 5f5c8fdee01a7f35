/*
 * Holds settable static slots for the API principle, which is a primitive descriptor, and for the
 * exclusive area reference and the variation point; all start null.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class BswExclusiveAreaPolicyStatic
    {
        public static IPrimitiveDescriptorStatic ApiPrinciple { get; set; }
        public static IPropertyDescriptorStatic ExclusiveAreaRef { get; set; }
        public static IPropertyDescriptorStatic VariationPoint { get; set; }
    }
}
