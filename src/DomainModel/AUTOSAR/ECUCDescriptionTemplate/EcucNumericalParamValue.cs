/*
 * Holds one numerical parameter value, whose index and value text are read and written alongside
 * the common parameter value parts. ReadFromXml first tells the protocol about the split, lets the
 * base read the shared parts, then reads INDEX and VALUE, resetting absent ones only when
 * clearNonSplits is true. WriteToXml does not call the base writer and emits every element itself
 * in a fixed order. Where non-split data is not written, only DEFINITION-REF, VARIATION-POINT and
 * VALUE can appear, each only when its descriptor is in the split key list. The HasNonSplits
 * overloads and InternalDeleteNonSplitProperties extend the base checks to Index and Value.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    using System.Collections.Generic;
    using System.Globalization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.Annotation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// The value of a numerical parameter (ECUC-NUMERICAL-PARAM-VALUE): its optional index (INDEX)
    /// and its value (VALUE), kept as the ARXML text (a decimal, hexadecimal, octal or binary
    /// integer, a float, INF or NaN), besides the definition reference, annotations, auto-value
    /// flag and variation point of every parameter value. It lives in the AUTOSAR project file of
    /// its container.
    /// </summary>
    public class EcucNumericalParamValue : EcucParameterValue, IEcucNumericalParamValue, ISplit, IEcucIndexableValue
    {
        private static readonly IPrimitiveDescriptorStatic IndexStatic = new PrimitiveDescriptorStatic("Index");
        private static readonly IPrimitiveDescriptorStatic ValueStatic = new PrimitiveDescriptorStatic("Value");

        /// <summary>
        /// Null means no INDEX was read or it was reset.
        /// </summary>
        private PrimitiveDescriptor<uint?> indexDescriptor;
        /// <summary>
        /// Holds the VALUE text trimmed, or null when the element was missing or blank.
        /// </summary>
        private PrimitiveDescriptor<string> valueDescriptor;

        public EcucNumericalParamValue(BaseElement owner)
            : base(owner)
        {
        }

        protected EcucNumericalParamValue(EcucNumericalParamValue source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public IPrimitiveDescriptor<uint?> Index
        {
            get
            {
                indexDescriptor = indexDescriptor ?? new PrimitiveDescriptor<uint?>();
                if (!indexDescriptor.IsInitialized)
                {
                    // Bound to this owner once; later calls reuse the same descriptor.
                    indexDescriptor.Initialize(this, IndexStatic, true, false, null);
                }

                return indexDescriptor;
            }
        }

        public IPrimitiveDescriptor<string> Value
        {
            get
            {
                valueDescriptor = valueDescriptor ?? new PrimitiveDescriptor<string>();
                if (!valueDescriptor.IsInitialized)
                {
                    valueDescriptor.Initialize(this, ValueStatic, true, false, null);
                }

                return valueDescriptor;
            }
        }

        /// <summary>
        /// Gets the value as written in ARXML; values of the same definition and index sort by it.
        /// </summary>
        public override string GetValueSortKey()
        {
            // Null when no VALUE was read or it was blank.
            return Value.Value;
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new EcucNumericalParamValue(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The protocol is told about this split before any property is read.
            protocol.HandleSplit(this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement element;
            if ((element = node.Element(node.Name.Namespace + "INDEX")) != null)
            {
                Index.Set(element.ReadCustomUInt(this));
            }
            else if (clearNonSplits)
            {
                // With clearNonSplits false, an absent INDEX keeps the value already held.
                Index.Set(null);
            }

            if ((element = node.Element(node.Name.Namespace + "VALUE")) != null)
            {
                // Example: " 0x1F " is stored as "0x1F". An empty or whitespace-only VALUE is
                // stored as null, the same as a missing one, and is then not written back.
                Value.Set(string.IsNullOrWhiteSpace(element.Value) ? null : element.Value.Trim());
            }
            else if (clearNonSplits)
            {
                Value.Set(null);
            }
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            if (writeNonSplits)
            {
                // Attributes count as non-split data and are written only in full writes.
                WriteAttributesToXml(writer);
            }

            if (Index.Value != null && writeNonSplits)
            {
                // Invariant formatting keeps the text independent of the current culture; 1234 is
                // written as "1234".
                writer.WriteElementString("INDEX", Index.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }

            // Needs a non-empty export path. Where non-split data is not written, it appears only
            // when the definition reference is a split key; the null check covers callers that
            // pass no list.
            if (!string.IsNullOrEmpty(DefinitionRef.AUTOSARReference.ExportInformation.Path)
                && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(DefinitionRef))))
            {
                XmlReaderHelper.WriteObjectReference(writer, DefinitionRef.AUTOSARReference, "DEFINITION-REF");
            }

            if (Annotations.Count > 0 && writeNonSplits)
            {
                // Each annotation is wrapped in its own ANNOTATION element and written with no
                // split key list, since annotations appear only in full writes.
                writer.WriteStartElement("ANNOTATIONS");
                foreach (IAnnotation annotation in Annotations)
                {
                    writer.WriteStartElement("ANNOTATION");
                    annotation.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            if (IsAutoValue.Value != null && writeNonSplits)
            {
                // Written in lower case, the XML Schema boolean form.
                writer.WriteElementString("IS-AUTO-VALUE", IsAutoValue.Value.Value ? "true" : "false");
            }

            if (VariationPoint.Value != null && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(VariationPoint))))
            {
                writer.WriteStartElement("VARIATION-POINT");
                // The variation point writes its content with the same writeNonSplits decision.
                VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }

            // VALUE comes last and is omitted when null, even in full writes. The stored text is
            // written unchanged, so a hexadecimal value stays hexadecimal.
            if (Value.Value != null && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Value))))
            {
                writer.WriteElementString("VALUE", Value.Value);
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            // Index and Value are cleared unless the split key list names them; a null list would
            // throw here.
            if (!splitKeyList.Contains(Index))
            {
                Index.Set(null);
            }

            if (!splitKeyList.Contains(Value))
            {
                Value.Set(null);
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            // Checks the raw node by element name: an INDEX or VALUE element not named in the
            // string split key list counts as non-split data.
            return base.HasNonSplits(node, splitKeyList)
                || (!splitKeyList.Contains("INDEX") && node.Element(node.Name.Namespace + "INDEX") != null)
                || (!splitKeyList.Contains("VALUE") && node.Element(node.Name.Namespace + "VALUE") != null);
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            // Same rule on the loaded object: a set Index or Value whose descriptor is not a split
            // key counts as non-split data.
            return base.HasNonSplits(splitKeyList)
                || (!splitKeyList.Contains(Index) && Index.Value != null)
                || (!splitKeyList.Contains(Value) && Value.Value != null);
        }
    }
}
