/*
 * Keeps one static descriptor slot for each property of a role-based entry assignment, including
 * the project-file and split-carrier properties; each slot stays null until something assigns it.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class RoleBasedBswModuleEntryAssignmentStatic
    {
        public static IPrimitiveDescriptorStatic RoleBlueprintValue { get; set; }
        public static IPrimitiveDescriptorStatic RoleNamePattern { get; set; }
        public static IPropertyDescriptorStatic AssignedEntryRef { get; set; }
        public static IPrimitiveDescriptorStatic Role { get; set; }
        public static IPropertyDescriptorStatic VariationPoint { get; set; }
        public static IListDescriptorStatic AutosarProjectFileRefs { get; set; }
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef { get; set; }
        public static IPropertyDescriptorStatic MainSplitCarrierRef { get; set; }
        /// <summary>
        /// This is the only slot here typed as a read-only property descriptor.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey { get; set; }
    }
}
