/*
 * Represents an annotation as documentation content and adds nothing of its own; its data and its
 * XML handling all come from DocumentationContent.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.Annotation
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// A remark attached to an element, with its origin and text.
    /// </summary>
    public class Annotation : DocumentationContent, IAnnotation
    {
        public Annotation(BaseElement owner)
            : base(owner)
        {
        }

        protected Annotation(Annotation source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Overrides the copy factory so a copy stays an Annotation rather than its base type.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new Annotation(this, newOwner, copyProtocol);
        }
    }
}
