/*
 * Holds settable static descriptor slots for ProvidedDataRef, ProviedeDataRef and VariationPoint,
 * three separate properties that each start null until assigned.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class BswDataSendPolicyStatic
    {
        public static IPropertyDescriptorStatic ProvidedDataRef { get; set; }
        public static IPropertyDescriptorStatic ProviedeDataRef { get; set; }
        public static IPropertyDescriptorStatic VariationPoint { get; set; }
    }
}
