namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// A call point of a BSW module entity that calls a server entry and waits for the result.
    /// </summary>
    public interface IBswSynchronousServerCallPoint : IBswModuleCallPoint, ISplitCarrier
    {
        IARPropertyDescriptor<IBswModuleClientServerEntry> CalledEntryRef { get; }

        IARPropertyDescriptor<IExclusiveAreaNestingOrder> CalledFromWithinExclusiveAreaRef { get; }
    }
}
