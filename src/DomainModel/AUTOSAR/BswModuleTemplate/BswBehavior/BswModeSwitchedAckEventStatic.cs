/*
 * Holds the static descriptor of the mode group reference of a mode switched acknowledgement
 * event; it is null until assigned.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class BswModeSwitchedAckEventStatic
    {
        public static IPropertyDescriptorStatic ModeGroupRef { get; set; }
    }
}
