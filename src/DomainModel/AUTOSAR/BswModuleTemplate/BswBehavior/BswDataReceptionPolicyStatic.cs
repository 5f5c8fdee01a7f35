/*
 * Holds settable static descriptor slots for the received data reference and the variation point;
 * both are null until assigned.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class BswDataReceptionPolicyStatic
    {
        public static IPropertyDescriptorStatic ReceivedDataRef { get; set; }
        public static IPropertyDescriptorStatic VariationPoint { get; set; }
    }
}
