/*
 * Shared static descriptor definitions for the ValueIref and Index properties of an ECUC instance
 * reference value, null until assigned.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class EcucInstanceReferenceValueStatic
    {
        public static IPropertyDescriptorStatic ValueIref { get; set; }
        public static IPrimitiveDescriptorStatic Index { get; set; }
    }
}
