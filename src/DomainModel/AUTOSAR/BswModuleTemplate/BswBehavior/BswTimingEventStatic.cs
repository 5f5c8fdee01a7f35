/*
 * Holds the static primitive descriptor for the period of a BSW timing event; it stays null until
 * assigned.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class BswTimingEventStatic
    {
        public static IPrimitiveDescriptorStatic Period { get; set; }
    }
}
