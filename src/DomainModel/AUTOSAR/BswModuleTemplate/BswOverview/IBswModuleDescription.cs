namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswOverview
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// The description of a BSW module: its entries, dependencies, mode groups, triggers and behaviors.
    /// </summary>
    public interface IBswModuleDescription : IARElement
    {
    }
}
