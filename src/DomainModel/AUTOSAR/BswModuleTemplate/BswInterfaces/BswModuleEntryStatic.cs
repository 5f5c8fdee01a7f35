/*
 * Holds one settable static descriptor slot for each property of a BSW module entry. Primitive
 * slots cover its flags, identifiers and enumerations, a property slot covers its return type, and
 * list slots cover its arguments and blueprint policies. Nothing in this class assigns them, so
 * each reads null until it is set, and any code that reads one has to run after that assignment.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class BswModuleEntryStatic
    {
        public static IPrimitiveDescriptorStatic RoleBlueprintValue { get; set; }
        public static IPrimitiveDescriptorStatic RoleNamePattern { get; set; }
        public static IPrimitiveDescriptorStatic FunctionPrototypeEmitter { get; set; }
        public static IPrimitiveDescriptorStatic ServiceId { get; set; }
        public static IPrimitiveDescriptorStatic Role { get; set; }
        public static IPrimitiveDescriptorStatic IsReentrant { get; set; }
        public static IPrimitiveDescriptorStatic IsSynchronous { get; set; }
        public static IPrimitiveDescriptorStatic CallType { get; set; }
        public static IPrimitiveDescriptorStatic ExecutionContext { get; set; }
        public static IPrimitiveDescriptorStatic SwServiceImplPolicy { get; set; }
        public static IPrimitiveDescriptorStatic BswEntryKind { get; set; }
        public static IPropertyDescriptorStatic ReturnType { get; set; }
        public static IListDescriptorStatic Arguments { get; set; }
        public static IListDescriptorStatic BlueprintPolicys { get; set; }
    }
}
