/*
 * Static descriptor metadata for the properties of a BSW service dependency, with one settable
 * static property for each. It covers the model values as well as the split-file bookkeeping:
 * project file references, the active and main split carrier references, and the readable split
 * key.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class BswServiceDependencyStatic
    {
        /// <summary>
        /// None of these properties has an initializer, so each one stays null until it is
        /// assigned.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs { get; set; }
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef { get; set; }
        public static IPropertyDescriptorStatic MainSplitCarrierRef { get; set; }
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey { get; set; }
        public static IPropertyDescriptorStatic Ident { get; set; }
        public static IListDescriptorStatic AssignedDatas { get; set; }
        public static IListDescriptorStatic AssignedEntryRoles { get; set; }
        public static IPropertyDescriptorStatic ServiceNeeds { get; set; }
        public static IPropertyDescriptorStatic VariationPoint { get; set; }
        public static IListDescriptorStatic AssignedDataTypes { get; set; }
        public static IPrimitiveDescriptorStatic DiagnosticRelevance { get; set; }
        public static IPropertyDescriptorStatic SymbolicNameProps { get; set; }
    }
}
