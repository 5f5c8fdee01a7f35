/*
 * Static descriptor slots for a derivation formula's mixed text content and its two query
 * reference lists, null until assigned.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class EcucParameterDerivationFormulaStatic
    {
        public static IMixedContentDescriptorStatic MixedContent { get; set; }
        public static IListDescriptorStatic EcucQueryRef { get; set; }
        public static IListDescriptorStatic EcucQueryStringRef { get; set; }
    }
}
