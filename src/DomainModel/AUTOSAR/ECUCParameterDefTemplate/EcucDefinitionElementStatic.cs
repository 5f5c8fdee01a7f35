/*
 * Static descriptor slots for an ECUC definition element: trace reference, validation conditions,
 * condition, lower and upper multiplicity, with infinite upper multiplicity as its own slot, and
 * scope; all stay null until assigned outside.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class EcucDefinitionElementStatic
    {
        public static IPropertyDescriptorStatic RelatedTraceItemRef { get; set; }
        public static IListDescriptorStatic EcucValidationConds { get; set; }
        public static IPropertyDescriptorStatic EcucCond { get; set; }
        public static IPropertyDescriptorStatic LowerMultiplicity { get; set; }
        public static IPropertyDescriptorStatic UpperMultiplicity { get; set; }
        public static IPropertyDescriptorStatic UpperMultiplicityInfinite { get; set; }
        public static IPrimitiveDescriptorStatic Scope { get; set; }
    }
}
