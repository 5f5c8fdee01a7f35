namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Core
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// One piece of mixed content: a run of text, or a reference that stands between the texts.
    /// <see cref="ArAttribute"/> names the property the piece belongs to ("MixedContent" for text).
    /// </summary>
    public class MixedContentElement
    {
        public const string TextAttribute = "MixedContent";

        internal MixedContentElement(string text)
        {
            ArAttribute = TextAttribute;
            Text = text;
        }

        internal MixedContentElement(string arAttribute, AutosarReference reference)
        {
            ArAttribute = arAttribute;
            Reference = reference;
        }

        public string ArAttribute { get; }

        public string Text { get; }

        public AutosarReference Reference { get; }

        public bool IsText => Reference == null;

        /// <summary>
        /// Gets the name of the XML element a reference piece is written as.
        /// </summary>
        public string XmlElementName()
        {
            return XmlNames.FromClassName(ArAttribute);
        }
    }
}
