namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// The common part of all ECUC definition elements.
    /// </summary>
    public interface IEcucDefinitionElement : IIdentifiable
    {
    }
}
