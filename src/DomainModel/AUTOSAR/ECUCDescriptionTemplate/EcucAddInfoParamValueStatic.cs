/*
 * Shared static descriptor definitions for the Value and Index properties of
 * EcucAddInfoParamValue, null until assigned.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class EcucAddInfoParamValueStatic
    {
        public static IPropertyDescriptorStatic Value { get; set; }
        public static IPrimitiveDescriptorStatic Index { get; set; }
    }
}
