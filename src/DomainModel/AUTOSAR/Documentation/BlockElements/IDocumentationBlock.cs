namespace torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.BlockElements
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// A block of documentation: paragraphs, lists and formulas.
    /// </summary>
    public interface IDocumentationBlock : IARObject
    {
    }
}
