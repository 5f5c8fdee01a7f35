/*
 * One static descriptor slot, for a destination URI definition's policy; this class never assigns
 * it.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class EcucDestinationUriDefStatic
    {
        public static IPropertyDescriptorStatic DestinationUriPolicy { get; set; }
    }
}
