namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.BswEventSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// A piece of code of a BSW module that is started by an event or a call.
    /// </summary>
    public interface IBswModuleEntity : IExecutableEntity, ISplitCarrier, IStartsOnEventRef
    {
    }
}
