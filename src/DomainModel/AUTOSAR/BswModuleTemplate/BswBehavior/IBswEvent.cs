/*
 * Contract shared by BSW module events: it joins the abstract-event and split-carrier contracts
 * and adds one reference.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.BswEventSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// An event that starts a BSW module entity.
    /// </summary>
    public interface IBswEvent : IAbstractEvent, ISplitCarrier
    {
        /// <summary>
        /// Read-only access to the typed descriptor of the STARTS-ON-EVENT reference.
        /// </summary>
        IARPropertyDescriptor<IStartsOnEventRef> StartsOnEventRef { get; }
    }
}
