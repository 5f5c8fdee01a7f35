/*
 * Holds the static descriptors of a mode receiver policy. These are two primitive values, the
 * required mode group reference and a variation point. It also holds the split carrier members:
 * the project file list, the active and main split carrier references, and a read-only split key.
 * Each stays null until assigned.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class BswModeReceiverPolicyStatic
    {
        public static IPrimitiveDescriptorStatic EnhancedModeApi { get; set; }
        public static IPropertyDescriptorStatic RequiredModeGroupRef { get; set; }
        public static IPrimitiveDescriptorStatic SupportsAsynchronousModeSwitch { get; set; }
        public static IPropertyDescriptorStatic VariationPoint { get; set; }
        public static IListDescriptorStatic AutosarProjectFileRefs { get; set; }
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef { get; set; }
        public static IPropertyDescriptorStatic MainSplitCarrierRef { get; set; }
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey { get; set; }
    }
}
