/*
 * Holds a choice reference definition with its list of destination container definitions and moves
 * it between ARXML and memory, taking part in splitting when its container is split. Destinations
 * are held in a list created on first use and are added from the base, path, dest, key order and
 * id read from XML. The reader rebuilds the list after the base reads the common reference parts,
 * and the writer emits it after the base parts. The split helpers treat DESTINATION-REFS as a
 * non-split part.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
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
    /// The definition of a reference that may point to a container of any of several container
    /// definitions (ECUC-CHOICE-REFERENCE-DEF); the possible destinations are listed in
    /// DESTINATION-REFS. In a splittable container it is split by short name.
    /// </summary>
    public class EcucChoiceReferenceDef : EcucAbstractInternalReferenceDef, IEcucChoiceReferenceDef, ISplitCarrier
    {
        private static readonly IListDescriptorStatic DestinationRefsStatic = new ListDescriptorStatic("DestinationRefs");

        /// <summary>
        /// Null until DestinationRefs is first read.
        /// </summary>
        private ARListDescriptor<IEcucParamConfContainerDef> destinationRefsDescriptor;

        public EcucChoiceReferenceDef(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public EcucChoiceReferenceDef(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected EcucChoiceReferenceDef(EcucChoiceReferenceDef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "EcucChoiceReferenceDef";

        public IARListDescriptor<IEcucParamConfContainerDef> DestinationRefs
        {
            // Created and initialized on first access, bound to this definition and
            // DestinationRefsStatic; later reads return the same list.
            get
            {
                destinationRefsDescriptor = destinationRefsDescriptor ?? new ARListDescriptor<IEcucParamConfContainerDef>();
                if (!destinationRefsDescriptor.IsInitialized)
                {
                    destinationRefsDescriptor.Initialize(this, DestinationRefsStatic, true, 0, byte.MaxValue, false, false, false, null, null, null, null);
                }

                return destinationRefsDescriptor;
            }
        }

        /// <summary>
        /// Splitable only when owned by a parameter container definition that is itself splitable.
        /// </summary>
        public override bool IsSplitable => Owner is IEcucParamConfContainerDef && Owner.IsSplitable;

        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            return node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
        }

        public override string SplitKey()
        {
            return ShortName.Value;
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new EcucChoiceReferenceDef(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The protocol replaces clearNonSplits before the base reads, and that value also
            // governs the destination list below.
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement destinationRefsNode = node.Element(node.Name.Namespace + "DESTINATION-REFS");
            // A present DESTINATION-REFS block replaces the list rather than adding to it. When
            // the block is absent, the list is emptied only if non-splits are cleared; otherwise
            // the earlier entries stay.
            if (destinationRefsNode != null || clearNonSplits)
            {
                DestinationRefs.Clear();
            }

            if (destinationRefsNode != null)
            {
                // Only DESTINATION-REF children in the block's own namespace are read; each one's
                // reference parts are passed to Add in document order.
                foreach (XElement destinationRefNode in destinationRefsNode.Elements(destinationRefsNode.Name.Namespace + "DESTINATION-REF"))
                {
                    string referenceBase = XmlReaderHelper.ReadObjectReferenceContent(destinationRefNode, out string path, out string dest, out uint? keyOrder, out string id);
                    DestinationRefs.Add(referenceBase, path, dest, keyOrder, id);
                }
            }
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // Non-split parts are written when no project file is given, when this file is the
            // main carrier, or when the definition is not splitable; the caller's key list is
            // replaced by one this class fills.
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // An empty list writes no DESTINATION-REFS element at all. Since FillSplitKeyList in
            // this class adds only ShortName, the block goes out only with the non-split parts,
            // with entries in list order.
            if (DestinationRefs.AUTOSARReferences.Any() && (writeNonSplits || splitKeyList.Contains(DestinationRefs)))
            {
                writer.WriteStartElement("DESTINATION-REFS");
                foreach (AutosarReference reference in DestinationRefs.AUTOSARReferences)
                {
                    XmlReaderHelper.WriteObjectReference(writer, reference, "DESTINATION-REF");
                }

                writer.WriteEndElement();
            }
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            // After the base clears its parts, the destination list is emptied unless it is a
            // split key.
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(DestinationRefs))
            {
                DestinationRefs.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            // On raw XML, a DESTINATION-REFS element that is not a split key counts as a non-split
            // part, even when it is empty.
            return base.HasNonSplits(node, splitKeyList)
                || (!splitKeyList.Contains("DESTINATION-REFS") && node.Element(node.Name.Namespace + "DESTINATION-REFS") != null);
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            // In memory, the list counts only when it holds at least one reference and is not a
            // split key.
            return base.HasNonSplits(splitKeyList) || (!splitKeyList.Contains(DestinationRefs) && DestinationRefs.AUTOSARReferences.Any());
        }
    }
}
