/*
 * Static descriptor slots for the derivation, symbolic name value and auto setting of a parameter
 * definition, null until assigned.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class EcucParameterDefStatic
    {
        public static IPropertyDescriptorStatic Derivation { get; set; }
        public static IPrimitiveDescriptorStatic SymbolicNameValue { get; set; }
        public static IPrimitiveDescriptorStatic WithAuto { get; set; }
    }
}
