namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// A formula: text mixed with references.
    /// </summary>
    public interface IFormulaExpression : IARObject
    {
    }
}
