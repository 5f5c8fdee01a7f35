namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.BswInternalBehaviorDescriptors
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The access to the events of a BSW internal behavior.
    /// </summary>
    public interface IEventsDescriptor : IListDescriptor<IBswEvent>
    {
    }
}
