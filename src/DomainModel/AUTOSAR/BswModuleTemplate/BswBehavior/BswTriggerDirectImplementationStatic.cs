/*
 * Static descriptor metadata for the properties of a BSW trigger direct implementation. It covers
 * primitive values for Task and Cat2Isr, along with their name patterns and blueprint values. It
 * also holds the mastered trigger reference, the variation point, and the split-file bookkeeping
 * descriptors.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class BswTriggerDirectImplementationStatic
    {
        /// <summary>
        /// None of these properties has an initializer, so each one stays null until it is
        /// assigned.
        /// </summary>
        public static IPrimitiveDescriptorStatic Cat2IsrBlueprintValue { get; set; }
        public static IPrimitiveDescriptorStatic Cat2IsrNamePattern { get; set; }
        public static IPrimitiveDescriptorStatic TaskBlueprintValue { get; set; }
        public static IPrimitiveDescriptorStatic TaskNamePattern { get; set; }
        public static IPrimitiveDescriptorStatic Cat2Isr { get; set; }
        public static IPropertyDescriptorStatic MasteredTriggerRef { get; set; }
        public static IPrimitiveDescriptorStatic Task { get; set; }
        public static IPropertyDescriptorStatic VariationPoint { get; set; }
        public static IListDescriptorStatic AutosarProjectFileRefs { get; set; }
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef { get; set; }
        public static IPropertyDescriptorStatic MainSplitCarrierRef { get; set; }
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey { get; set; }
    }
}
