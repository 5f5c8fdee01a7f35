/*
 * Holds a settable static descriptor slot for the data reference, which starts null until
 * assigned.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class BswDataReceivedEventStatic
    {
        public static IPropertyDescriptorStatic DataRef { get; set; }
    }
}
