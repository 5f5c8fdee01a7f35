namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// The policy of a destination URI: the containers, parameters and references it admits.
    /// </summary>
    public interface IEcucDestinationUriPolicy : IARObject
    {
    }
}
