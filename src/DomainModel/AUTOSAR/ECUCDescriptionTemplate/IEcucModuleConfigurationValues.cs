namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// The configuration values of one BSW module.
    /// </summary>
    public interface IEcucModuleConfigurationValues : IARElement
    {
    }
}
