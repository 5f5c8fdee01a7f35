namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswOverview
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// An instance reference to a mode of a mode declaration group in a BSW module description.
    /// </summary>
    public interface IModeInBswModuleDescriptionInstanceRef : IARObject, ISplitCarrier
    {
    }
}
