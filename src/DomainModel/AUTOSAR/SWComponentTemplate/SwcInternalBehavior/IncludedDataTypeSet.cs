/*
 * Holds the data types a behavior includes, together with the prefix for their literals, and maps
 * both to and from ARXML. Each property is a descriptor that is built lazily on first access and
 * bound to this element and to a static descriptor shared by all instances. ReadFromXml lets the
 * base class read its part first, then replaces the reference list and the prefix from the node.
 * WriteToXml writes the base output first, then the references, then the prefix.
 * CreateElementForCopy hands copying to the protected constructor.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// A set of data types (INCLUDED-DATA-TYPE-SET) that a behavior uses (DATA-TYPE-REFS), with the
    /// prefix of their literals (LITERAL-PREFIX).
    /// </summary>
    public class IncludedDataTypeSet : ARObject, IIncludedDataTypeSet
    {
        /// <summary>
        /// These static descriptors name the properties and are shared by every instance; each
        /// instance binds its own descriptor to one of them on first use.
        /// </summary>
        private static readonly IListDescriptorStatic DataTypeRefsStatic = new ListDescriptorStatic("DataTypeRefs");
        private static readonly IPrimitiveDescriptorStatic LiteralPrefixStatic = new PrimitiveDescriptorStatic("LiteralPrefix");

        private ARListDescriptor<IAutosarDataType> dataTypeRefsDescriptor;
        private PrimitiveDescriptor<string> literalPrefixDescriptor;

        public IncludedDataTypeSet(BaseElement owner)
            : base(owner)
        {
        }

        protected IncludedDataTypeSet(IncludedDataTypeSet source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public IARListDescriptor<IAutosarDataType> DataTypeRefs
        {
            get
            {
                // The descriptor is created on first access and initialized only once, guarded by
                // IsInitialized, so later calls return the same object; it gets the arguments 0
                // and byte.MaxValue (255) and two true flags.
                dataTypeRefsDescriptor = dataTypeRefsDescriptor ?? new ARListDescriptor<IAutosarDataType>();
                if (!dataTypeRefsDescriptor.IsInitialized)
                {
                    dataTypeRefsDescriptor.Initialize(this, DataTypeRefsStatic, true, 0, byte.MaxValue, true);
                }

                return dataTypeRefsDescriptor;
            }
        }

        public IPrimitiveDescriptor<string> LiteralPrefix
        {
            get
            {
                literalPrefixDescriptor = literalPrefixDescriptor ?? new PrimitiveDescriptor<string>();
                if (!literalPrefixDescriptor.IsInitialized)
                {
                    literalPrefixDescriptor.Initialize(this, LiteralPrefixStatic);
                }

                return literalPrefixDescriptor;
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new IncludedDataTypeSet(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XNamespace ns = node.Name.Namespace;
            XElement dataTypeRefs = node.Element(ns + "DATA-TYPE-REFS");
            // The list is rebuilt only when DATA-TYPE-REFS is present or clearNonSplits is set. An
            // absent element with clearNonSplits true leaves the list empty; with clearNonSplits
            // false the existing references stay.
            if (dataTypeRefs != null || clearNonSplits)
            {
                DataTypeRefs.Clear();
                // Each DATA-TYPE-REF is split into its base, path, destination, key order and id,
                // and the references are added in document order.
                foreach (XElement reference in dataTypeRefs?.Elements(ns + "DATA-TYPE-REF") ?? Enumerable.Empty<XElement>())
                {
                    string referenceBase = XmlReaderHelper.ReadObjectReferenceContent(reference, out string path, out string dest, out uint? keyOrder, out string id);
                    DataTypeRefs.Add(referenceBase, path, dest, keyOrder, id);
                }
            }

            XElement literalPrefix = node.Element(ns + "LITERAL-PREFIX");
            if (literalPrefix != null || clearNonSplits)
            {
                // An empty or missing LITERAL-PREFIX is stored as null, so <LITERAL-PREFIX/>
                // clears the prefix instead of setting "".
                LiteralPrefix.Set(string.IsNullOrEmpty(literalPrefix?.Value) ? null : literalPrefix.Value);
            }
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // The wrapper element is written only for a non-empty list, so an empty list writes
            // nothing, and reading that back with clearNonSplits again yields an empty list.
            if (DataTypeRefs.Count > 0)
            {
                writer.WriteStartElement("DATA-TYPE-REFS");
                foreach (AutosarReference reference in DataTypeRefs.AUTOSARReferences)
                {
                    XmlReaderHelper.WriteObjectReference(writer, reference, "DATA-TYPE-REF");
                }

                writer.WriteEndElement();
            }

            // The prefix goes after the references, which keeps the element order that ReadFromXml
            // looks up; it may be null here.
            XmlWriterHelper.WriteOptionalElement(writer, "LITERAL-PREFIX", LiteralPrefix.Value);
        }
    }
}
