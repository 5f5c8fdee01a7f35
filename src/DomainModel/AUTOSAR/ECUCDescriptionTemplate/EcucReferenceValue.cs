/*
 * Holds one reference parameter value: an index and a reference to a referrable element, read and
 * written alongside the common reference value parts. ReadFromXml tells the protocol about the
 * split, lets the base read the shared parts, then reads INDEX and VALUE-REF, clearing absent ones
 * only when clearNonSplits is true. WriteToXml does not call the base writer and emits each
 * element itself in a fixed order ending with VALUE-REF. Where non-split data is not written, only
 * the definition reference, variation point and value reference can appear, each only when its
 * descriptor is in the split key list. Index and ValueRef also take part in the non-split checks
 * and deletion.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    using System.Collections.Generic;
    using System.Globalization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.Annotation;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// The value of a reference parameter (ECUC-REFERENCE-VALUE): its optional index (INDEX) and
    /// the referrable element it refers to (VALUE-REF), besides the definition reference,
    /// annotations, auto-value flag and variation point of every reference value. It lives in the
    /// AUTOSAR project file of its container.
    /// </summary>
    public class EcucReferenceValue : EcucAbstractReferenceValue, IEcucReferenceValue, ISplit, IEcucIndexableValue
    {
        private static readonly IPrimitiveDescriptorStatic IndexStatic = new PrimitiveDescriptorStatic("Index");
        private static readonly IPropertyDescriptorStatic ValueRefStatic = new PropertyDescriptorStatic("ValueRef");

        /// <summary>
        /// Null means no INDEX was read or it was reset.
        /// </summary>
        private PrimitiveDescriptor<uint?> indexDescriptor;
        /// <summary>
        /// Holds the VALUE-REF reference; it is emptied through Clear rather than set to null.
        /// </summary>
        private ARPropertyDescriptor<IReferrable> valueRefDescriptor;

        public EcucReferenceValue(BaseElement owner)
            : base(owner)
        {
        }

        protected EcucReferenceValue(EcucReferenceValue source, IBaseElement newOwner, ICopyProtocol copyProtocol)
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
                    indexDescriptor.Initialize(this, IndexStatic, true, false, null);
                }

                return indexDescriptor;
            }
        }

        public IARPropertyDescriptor<IReferrable> ValueRef
        {
            get
            {
                valueRefDescriptor = valueRefDescriptor ?? new ARPropertyDescriptor<IReferrable>();
                if (!valueRefDescriptor.IsInitialized)
                {
                    // Bound to this owner once; later calls reuse the same descriptor.
                    valueRefDescriptor.Initialize(this, ValueRefStatic, true, false, false, false, null, null);
                }

                return valueRefDescriptor;
            }
        }

        /// <summary>
        /// Gets the absolute AUTOSAR path of the referred element; values of the same definition
        /// and index sort by it.
        /// </summary>
        public override string GetValueSortKey()
        {
            // Derived from the reference on each call, so it follows later changes to ValueRef.
            return ValueRef.AUTOSARReference.AbsolutePath();
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new EcucReferenceValue(this, newOwner, copyProtocol);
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

            if ((element = node.Element(node.Name.Namespace + "VALUE-REF")) != null)
            {
                string referenceBase = XmlReaderHelper.ReadObjectReferenceContent(element, out string path, out string dest, out uint? keyOrder, out string id);
                // The reference is stored from the parts parsed out of the element: base, path,
                // destination, key order and id.
                ValueRef.Set(referenceBase, path, dest, keyOrder, id);
            }
            else if (clearNonSplits && !ValueRef.AUTOSARReference.IsEmpty)
            {
                // Clear is called only when a reference is present, so an already empty reference
                // is not touched.
                ValueRef.Clear();
            }
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            if (writeNonSplits)
            {
                WriteAttributesToXml(writer);
            }

            if (Index.Value != null && writeNonSplits)
            {
                // Invariant formatting keeps the index text independent of the current culture.
                writer.WriteElementString("INDEX", Index.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }

            // Needs a non-empty export path. Where non-split data is not written, it appears only
            // when the definition reference is a split key.
            if (!string.IsNullOrEmpty(DefinitionRef.AUTOSARReference.ExportInformation.Path)
                && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(DefinitionRef))))
            {
                XmlReaderHelper.WriteObjectReference(writer, DefinitionRef.AUTOSARReference, "DEFINITION-REF");
            }

            if (Annotations.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("ANNOTATIONS");
                foreach (IAnnotation annotation in Annotations)
                {
                    writer.WriteStartElement("ANNOTATION");
                    // Annotations are written only in full writes, each inside its own ANNOTATION
                    // element and with no split key list.
                    annotation.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            if (IsAutoValue.Value != null && writeNonSplits)
            {
                // Lower-case text, the XML Schema boolean form.
                writer.WriteElementString("IS-AUTO-VALUE", IsAutoValue.Value.Value ? "true" : "false");
            }

            if (VariationPoint.Value != null && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(VariationPoint))))
            {
                writer.WriteStartElement("VARIATION-POINT");
                // The variation point writes its content with the same writeNonSplits decision.
                VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }

            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ValueRef)))
            {
                // Written with no emptiness check; what an empty reference produces is left to
                // WriteObjectReference.
                XmlReaderHelper.WriteObjectReference(writer, ValueRef.AUTOSARReference, "VALUE-REF");
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(Index))
            {
                // Non-split parts are removed unless named in the list; a null list would throw
                // here.
                Index.Set(null);
            }

            if (!splitKeyList.Contains(ValueRef))
            {
                // Clear empties the reference, the counterpart of setting Index to null.
                ValueRef.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            // Checks the raw node by element name: an INDEX or VALUE-REF not listed as a split key
            // counts as non-split data.
            return base.HasNonSplits(node, splitKeyList)
                || (!splitKeyList.Contains("INDEX") && node.Element(node.Name.Namespace + "INDEX") != null)
                || (!splitKeyList.Contains("VALUE-REF") && node.Element(node.Name.Namespace + "VALUE-REF") != null);
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            // On the loaded object, a set Index or a non-empty ValueRef that is not a split key
            // counts as non-split data.
            return base.HasNonSplits(splitKeyList)
                || (!splitKeyList.Contains(Index) && Index.Value != null)
                || (!splitKeyList.Contains(ValueRef) && !ValueRef.AUTOSARReference.IsEmpty);
        }
    }
}
