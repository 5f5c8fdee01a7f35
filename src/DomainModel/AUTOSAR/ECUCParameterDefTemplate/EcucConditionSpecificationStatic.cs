/*
 * Static descriptor slots for a condition specification: formula and informal formula as single
 * properties, queries as a list; this class sets none.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class EcucConditionSpecificationStatic
    {
        public static IPropertyDescriptorStatic ConditionFormula { get; set; }
        public static IListDescriptorStatic EcucQuerys { get; set; }
        public static IPropertyDescriptorStatic InformalFormula { get; set; }
    }
}
