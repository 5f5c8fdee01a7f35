namespace torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.BlockElements
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// A formula in documentation, written in a formula language or as text.
    /// </summary>
    public interface IMlFormula : IARObject
    {
    }
}
