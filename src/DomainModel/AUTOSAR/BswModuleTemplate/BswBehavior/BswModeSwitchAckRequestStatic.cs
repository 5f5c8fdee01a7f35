/*
 * Holds the static descriptor of the timeout primitive of a mode switch acknowledgement request;
 * it is null until assigned.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class BswModeSwitchAckRequestStatic
    {
        public static IPrimitiveDescriptorStatic Timeout { get; set; }
    }
}
