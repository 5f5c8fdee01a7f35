namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// A query in an ECUC condition or derivation formula.
    /// </summary>
    public interface IEcucQuery : IIdentifiable
    {
    }
}
