namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// A call point of a BSW module entity that calls a server entry and does not wait for the
    /// result.
    /// </summary>
    public interface IBswAsynchronousServerCallPoint : IBswModuleCallPoint, ISplitCarrier
    {
        IARPropertyDescriptor<IBswModuleClientServerEntry> CalledEntryRef { get; }
    }
}
