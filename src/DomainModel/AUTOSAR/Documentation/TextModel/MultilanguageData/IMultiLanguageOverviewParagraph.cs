namespace torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel.MultilanguageData
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// A text in several languages, such as a long name or a description.
    /// </summary>
    public interface IMultiLanguageOverviewParagraph : IARObject
    {
    }
}
