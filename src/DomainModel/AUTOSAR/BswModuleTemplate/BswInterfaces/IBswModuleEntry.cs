namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// The signature of a BSW module function: its arguments, return type and calling properties.
    /// </summary>
    public interface IBswModuleEntry : IARElement
    {
    }
}
