/*
 * Holds the static descriptors of a mode switch event: an activation primitive and the ModeIrefs
 * list. Both stay null until assigned.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class BswModeSwitchEventStatic
    {
        public static IPrimitiveDescriptorStatic Activation { get; set; }
        public static IListDescriptorStatic ModeIrefs { get; set; }
    }
}
