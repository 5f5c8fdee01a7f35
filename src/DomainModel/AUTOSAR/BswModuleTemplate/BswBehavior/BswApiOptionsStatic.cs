/*
 * Holds the static descriptors for the API options of a BSW behavior element: the take-address
 * flag, the project file references, the split carrier references and the readable split key. Each
 * one has a public setter, so each stays null until something assigns it.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class BswApiOptionsStatic
    {
        public static IPrimitiveDescriptorStatic EnableTakeAddress { get; set; }
        public static IListDescriptorStatic AutosarProjectFileRefs { get; set; }
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef { get; set; }
        public static IPropertyDescriptorStatic MainSplitCarrierRef { get; set; }
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey { get; set; }
    }
}
