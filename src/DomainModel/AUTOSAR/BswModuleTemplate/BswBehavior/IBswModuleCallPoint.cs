namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// A point where a BSW module entity calls another entry.
    /// </summary>
    public interface IBswModuleCallPoint : IReferrable, ISplitCarrier
    {
    }
}
