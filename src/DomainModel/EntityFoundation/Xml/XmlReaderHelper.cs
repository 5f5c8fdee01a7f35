namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Xml
{
    using System;
    using System.Collections;
    using System.Globalization;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// Reading and writing of the ARXML forms every class shares: references, numbers in the
    /// AUTOSAR notations, mixed content and the pruning after a read.
    /// </summary>
    public static class XmlReaderHelper
    {
        /// <summary>
        /// Reads a reference element: its path (the text), DEST, INDEX and UUID; returns its BASE.
        /// </summary>
        public static string ReadObjectReferenceContent(this XElement node, out string path, out string dest, out uint? keyOrder, out string id)
        {
            path = node.Value.Trim();
            dest = (string)node.Attribute("DEST");
            keyOrder = uint.TryParse((string)node.Attribute("INDEX"), NumberStyles.None, CultureInfo.InvariantCulture, out uint index) ? index : null;
            id = (string)node.Attribute("UUID");
            return (string)node.Attribute("BASE");
        }

        /// <summary>
        /// Writes a reference element with its DEST, BASE, INDEX and UUID.
        /// </summary>
        public static void WriteObjectReference(this XmlWriter writer, AutosarReference reference, string elementName)
        {
            ARPathExportInformation information = reference.ExportInformation;
            if (string.IsNullOrEmpty(information.Path))
            {
                return;
            }

            writer.WriteStartElement(elementName);
            WriteReferenceContent(writer, reference);
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes one piece of mixed content: its text, or the content of its reference.
        /// </summary>
        public static void WriteMixedContent(MixedContentElement element, XmlWriter writer)
        {
            if (element.IsText)
            {
                writer.WriteString(element.Text);
            }
            else
            {
                WriteReferenceContent(writer, element.Reference);
            }
        }

        /// <summary>
        /// Reads a positive integer in one of the AUTOSAR notations (decimal, 0x hexadecimal, 0b
        /// binary, 0 octal); an empty element gives null.
        /// </summary>
        public static uint? ReadCustomUInt(this XElement node, ARObject owner)
        {
            string text = node?.Value.Trim();
            if (string.IsNullOrEmpty(text))
            {
                return null;
            }

            try
            {
                if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                {
                    return Convert.ToUInt32(text.Substring(2), 16);
                }

                if (text.StartsWith("0b", StringComparison.OrdinalIgnoreCase))
                {
                    return Convert.ToUInt32(text.Substring(2), 2);
                }

                if (text.Length > 1 && text[0] == '0')
                {
                    return Convert.ToUInt32(text.Substring(1), 8);
                }

                return uint.Parse(text, NumberStyles.None, CultureInfo.InvariantCulture);
            }
            catch (Exception exception) when (exception is FormatException || exception is OverflowException || exception is ArgumentException)
            {
                throw new FormatException($"'{text}' in {node.Name.LocalName} of {DescribeOwner(owner)} is not a positive integer.", exception);
            }
        }

        /// <summary>
        /// Reads a floating point number, including INF, -INF and NaN; an empty element gives null.
        /// </summary>
        public static double? ReadCustomDouble(this XElement node, ARObject owner)
        {
            string text = node?.Value.Trim();
            if (string.IsNullOrEmpty(text))
            {
                return null;
            }

            switch (text)
            {
                case "INF":
                    return double.PositiveInfinity;
                case "-INF":
                    return double.NegativeInfinity;
                case "NaN":
                    return double.NaN;
            }

            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out double value))
            {
                return value;
            }

            throw new FormatException($"'{text}' in {node.Name.LocalName} of {DescribeOwner(owner)} is not a number.");
        }

        /// <summary>
        /// Writes a floating point number as ARXML writes it.
        /// </summary>
        public static string GetCustomDoubleString(double value)
        {
            if (double.IsPositiveInfinity(value))
            {
                return "INF";
            }

            if (double.IsNegativeInfinity(value))
            {
                return "-INF";
            }

            return double.IsNaN(value) ? "NaN" : value.ToString("R", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Deletes the elements that the last read did not touch and clears the marks of the
        /// others for the next read.
        /// </summary>
        public static void DeleteUntouched(IEnumerable elements, bool resetTouchedMarks = true)
        {
            foreach (ARObject element in elements.OfType<ARObject>().ToList())
            {
                if (!element.TouchedByXmlRead)
                {
                    element.Delete();
                }
                else if (resetTouchedMarks)
                {
                    element.TouchedByXmlRead = false;
                }
            }
        }

        /// <summary>
        /// Reads the value of a property that owns its value: an element in the file is read into
        /// the value (created when needed); a missing one clears the value when non-split content
        /// is read.
        /// </summary>
        public static void ReadCreateable<T>(XElement node, ICreateablePropertyDescriptor<T> descriptor, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits)
        {
            if (node != null)
            {
                var value = (ARObject)(object)(descriptor.Value ?? descriptor.SetNew());
                value.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            }
            else if (clearNonSplits && descriptor.Value != null)
            {
                descriptor.Clear();
            }
        }

        private static void WriteReferenceContent(XmlWriter writer, AutosarReference reference)
        {
            ARPathExportInformation information = reference.ExportInformation;
            if (!string.IsNullOrEmpty(information.Dest))
            {
                writer.WriteAttributeString("DEST", information.Dest);
            }

            if (!string.IsNullOrEmpty(information.Base))
            {
                writer.WriteAttributeString("BASE", information.Base);
            }

            if (reference.KeyOrder.HasValue)
            {
                writer.WriteAttributeString("INDEX", reference.KeyOrder.Value.ToString(CultureInfo.InvariantCulture));
            }

            if (!string.IsNullOrEmpty(reference.Id))
            {
                writer.WriteAttributeString("UUID", reference.Id);
            }

            writer.WriteString(information.Path ?? string.Empty);
        }

        private static string DescribeOwner(ARObject owner)
        {
            return owner == null ? "an element" : ElementNameHelper.GetAutosarPath(owner);
        }
    }
}
