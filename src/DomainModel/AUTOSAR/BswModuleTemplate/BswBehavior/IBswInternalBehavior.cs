namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswImplementation;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The internal behavior of a BSW module: its entities, events, policies and service dependencies.
    /// </summary>
    public interface IBswInternalBehavior : IInternalBehavior
    {
        IReadOnlyListDescriptor<IBswImplementation> Implementations { get; }
    }
}
