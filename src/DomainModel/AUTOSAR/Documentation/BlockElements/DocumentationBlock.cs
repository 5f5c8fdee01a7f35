/*
 * Represents a documentation block as documentation content with no members of its own; everything
 * it holds and serializes comes from DocumentationContent.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.BlockElements
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// A block of documentation: paragraphs, lists and formulas.
    /// </summary>
    public class DocumentationBlock : DocumentationContent, IDocumentationBlock
    {
        public DocumentationBlock(BaseElement owner)
            : base(owner)
        {
        }

        protected DocumentationBlock(DocumentationBlock source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Overrides the copy factory so that copying keeps the DocumentationBlock type for the new
        /// owner.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DocumentationBlock(this, newOwner, copyProtocol);
        }
    }
}
