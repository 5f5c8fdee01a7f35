namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// The derivation of a parameter value by a formula.
    /// </summary>
    public interface IEcucDerivationSpecification : IARObject
    {
    }
}
