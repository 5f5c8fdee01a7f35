namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SystemTemplate
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// A system (SYSTEM), such as the ECU extract an ECU configuration is made for.
    /// </summary>
    public interface ISystem : IARElement
    {
    }
}
