/*
 * Holds settable static descriptor slots for an instance reference to a mode. They cover its
 * context group and target mode references, plus the split bookkeeping of project file references,
 * split carriers and the readable split key. Each reads null until it is assigned.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswOverview
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class ModeInBswModuleDescriptionInstanceRefStatic
    {
        public static IPropertyDescriptorStatic ContextModeDeclarationGroupRef { get; set; }
        public static IPropertyDescriptorStatic TargetModeRef { get; set; }
        public static IListDescriptorStatic AutosarProjectFileRefs { get; set; }
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef { get; set; }
        public static IPropertyDescriptorStatic MainSplitCarrierRef { get; set; }
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey { get; set; }
    }
}
