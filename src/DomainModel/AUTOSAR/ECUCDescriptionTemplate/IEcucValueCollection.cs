namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// A collection of the configuration values of an ECU.
    /// </summary>
    public interface IEcucValueCollection : IARElement
    {
    }
}
