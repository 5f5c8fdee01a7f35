/*
 * Holds the ConfigClass and ConfigVariant descriptor statics as settable static properties, null
 * until assigned elsewhere.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class EcucAbstractConfigurationClassStatic
    {
        public static IPrimitiveDescriptorStatic ConfigClass { get; set; }
        public static IPrimitiveDescriptorStatic ConfigVariant { get; set; }
    }
}
