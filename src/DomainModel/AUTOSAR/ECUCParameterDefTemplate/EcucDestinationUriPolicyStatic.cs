/*
 * Static descriptor slots for a destination URI policy: lists for containers, parameters and
 * references, whose descriptors add typed creation methods, and a primitive for the nesting
 * contract.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class EcucDestinationUriPolicyStatic
    {
        public static IListDescriptorStatic Containers { get; set; }
        public static IPrimitiveDescriptorStatic DestinationUriNestingContract { get; set; }
        public static IListDescriptorStatic Parameters { get; set; }
        public static IListDescriptorStatic References { get; set; }
    }
}
