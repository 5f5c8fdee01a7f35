namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The assignment of a BSW module entry to a role of a service need.
    /// </summary>
    public interface IRoleBasedBswModuleEntryAssignment : IARObject, ISplitCarrier
    {
    }
}
