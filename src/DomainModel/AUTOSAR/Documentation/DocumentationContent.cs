/*
 * Keeps documentation text as raw ARXML. ReadFromXml lets the base class read its part, then
 * serializes every child node of the element (elements, text, comments) without formatting and
 * joins them into Content. WriteToXml writes the base part first and then hands Content to
 * XmlWriterHelper.WriteContent. The Content descriptor is created on first access and bound to
 * this object through one static definition shared by all instances, so subclasses only add
 * constructors and a copy factory.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// Documentation text (paragraphs, lists, language variants): the library keeps its ARXML
    /// content as it was read and writes it back unchanged.
    /// </summary>
    public abstract class DocumentationContent : ARObject
    {
        private static readonly IPrimitiveDescriptorStatic ContentStatic = new PrimitiveDescriptorStatic("Content");
        /// <summary>
        /// Null until the Content getter first runs.
        /// </summary>
        private PrimitiveDescriptor<string> contentDescriptor;

        protected DocumentationContent(BaseElement owner)
            : base(owner)
        {
        }

        protected DocumentationContent(DocumentationContent source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the ARXML content of the documentation, without its enclosing element.
        /// </summary>
        public IPrimitiveDescriptor<string> Content
        {
            get
            {
                contentDescriptor = contentDescriptor ?? new PrimitiveDescriptor<string>();
                // Initialize binds the descriptor to this owner and its static definition; the
                // check keeps later accesses from binding it again.
                if (!contentDescriptor.IsInitialized)
                {
                    contentDescriptor.Initialize(this, ContentStatic);
                }

                return contentDescriptor;
            }
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            // Content is replaced on every read, whatever clearNonSplits says. An element with no
            // children gives an empty string, and a child element such as <SUP>2</SUP> keeps its
            // tags in the stored text.
            Content.Set(string.Concat(node.Nodes().Select(child => child.ToString(SaveOptions.DisableFormatting))));
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            XmlWriterHelper.WriteContent(writer, Content.Value);
        }
    }
}
