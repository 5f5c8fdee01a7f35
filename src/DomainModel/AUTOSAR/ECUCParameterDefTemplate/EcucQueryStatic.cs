/*
 * Holds the single static descriptor slot for a query's expression, null until assigned.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class EcucQueryStatic
    {
        public static IPropertyDescriptorStatic EcucQueryExpression { get; set; }
    }
}
