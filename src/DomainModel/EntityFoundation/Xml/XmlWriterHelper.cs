namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Xml
{
    using System.Text.RegularExpressions;
    using System.Xml;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// Writing of ARXML element forms that several classes share.
    /// </summary>
    public static class XmlWriterHelper
    {
        /// <summary>
        /// Gets whether a text element that may carry BLUEPRINT-VALUE and NAME-PATTERN is written:
        /// when one of the attributes is set, or when the text is set and matches its pattern.
        /// </summary>
        public static bool CanWriteStringElementWithDependentAttributes(IPrimitiveDescriptor<string> value, string pattern, IPrimitiveDescriptor<string> blueprintValue, IPrimitiveDescriptor<string> namePattern)
        {
            if (!string.IsNullOrEmpty(blueprintValue?.Value) || !string.IsNullOrEmpty(namePattern?.Value))
            {
                return true;
            }

            return !string.IsNullOrEmpty(value?.Value) && (pattern == null || Regex.IsMatch(value.Value, "^(?:" + pattern + ")$"));
        }

        /// <summary>
        /// Writes a text element when the text is set.
        /// </summary>
        public static void WriteOptionalElement(XmlWriter writer, string elementName, string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                writer.WriteElementString(elementName, value);
            }
        }

        /// <summary>
        /// Writes an owned element inside an element of the given name, when there is one.
        /// </summary>
        public static void WriteCreateable(XmlWriter writer, string elementName, IARObject value, IAutosarProjectFile autosarProjectFile, bool writeNonSplits)
        {
            if (value == null)
            {
                return;
            }

            writer.WriteStartElement(elementName);
            value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes ARXML content kept as text, as it was read.
        /// </summary>
        public static void WriteContent(XmlWriter writer, string content)
        {
            if (!string.IsNullOrEmpty(content))
            {
                writer.WriteRaw(content);
            }
        }
    }
}
