/*
 * Declares a scheduler-handled event whose Period descriptor holds a nullable double, so an unset
 * period reads as null.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// An event raised periodically.
    /// </summary>
    public interface IBswTimingEvent : IBswScheduleEvent
    {
        IPrimitiveDescriptor<double?> Period { get; }
    }
}
