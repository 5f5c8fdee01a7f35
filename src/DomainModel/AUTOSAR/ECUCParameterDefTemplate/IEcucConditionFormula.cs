namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage;

    /// <summary>
    /// The formula of an ECUC condition.
    /// </summary>
    public interface IEcucConditionFormula : IFormulaExpression
    {
    }
}
