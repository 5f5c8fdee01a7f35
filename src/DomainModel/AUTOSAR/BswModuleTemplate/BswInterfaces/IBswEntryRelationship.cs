namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// A relationship between two BSW module entries.
    /// </summary>
    public interface IBswEntryRelationship : IARObject
    {
    }
}
