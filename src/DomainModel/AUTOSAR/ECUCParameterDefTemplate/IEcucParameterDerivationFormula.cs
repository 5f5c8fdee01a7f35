namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage;

    /// <summary>
    /// The formula that derives a parameter value.
    /// </summary>
    public interface IEcucParameterDerivationFormula : IFormulaExpression
    {
    }
}
