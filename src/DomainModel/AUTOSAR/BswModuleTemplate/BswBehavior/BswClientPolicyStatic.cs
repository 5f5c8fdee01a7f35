/*
 * Holds settable static descriptor slots for the required client-server entry reference and the
 * variation point; both start null until assigned.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class BswClientPolicyStatic
    {
        public static IPropertyDescriptorStatic RequiredClientServerEntryRef { get; set; }
        public static IPropertyDescriptorStatic VariationPoint { get; set; }
    }
}
