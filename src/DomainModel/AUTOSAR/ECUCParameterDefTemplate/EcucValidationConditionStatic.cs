/*
 * Static slots for a validation condition's query list and formula descriptors; null until
 * assigned.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class EcucValidationConditionStatic
    {
        public static IListDescriptorStatic EcucQuerys { get; set; }
        public static IPropertyDescriptorStatic ValidationFormula { get; set; }
    }
}
