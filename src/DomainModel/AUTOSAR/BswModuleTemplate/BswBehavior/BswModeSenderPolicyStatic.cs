/*
 * Holds the static descriptors of a mode sender policy. These are the acknowledgement request, the
 * provided mode group reference, the enhanced mode API and queue length primitives, and a
 * variation point. It also holds the same split carrier members as the receiver policy. Each stays
 * null until assigned.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class BswModeSenderPolicyStatic
    {
        public static IPropertyDescriptorStatic AckRequest { get; set; }
        public static IPrimitiveDescriptorStatic EnhancedModeApi { get; set; }
        public static IPropertyDescriptorStatic ProvidedModeGroupRef { get; set; }
        public static IPrimitiveDescriptorStatic QueueLength { get; set; }
        public static IPropertyDescriptorStatic VariationPoint { get; set; }
        public static IListDescriptorStatic AutosarProjectFileRefs { get; set; }
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef { get; set; }
        public static IPropertyDescriptorStatic MainSplitCarrierRef { get; set; }
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey { get; set; }
    }
}
