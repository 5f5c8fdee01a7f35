/*
 * Adds no members to DocumentationContent, so its ARXML children are kept and written back as raw
 * content. The protected constructor and CreateElementForCopy let the copy mechanism build a new
 * instance from a source under a new owner.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel.MultilanguageData
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// A text in several languages, such as a long name or a description.
    /// </summary>
    public class MultiLanguageOverviewParagraph : DocumentationContent, IMultiLanguageOverviewParagraph
    {
        public MultiLanguageOverviewParagraph(BaseElement owner)
            : base(owner)
        {
        }

        protected MultiLanguageOverviewParagraph(MultiLanguageOverviewParagraph source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new MultiLanguageOverviewParagraph(this, newOwner, copyProtocol);
        }
    }
}
