/*
 * Model element for a synchronous server call point that can be spread over split ARXML files. It
 * holds two references: one to the called client-server entry and one to an exclusive-area nesting
 * order. ReadFromXml and WriteToXml let the base class handle the shared content first and then
 * read or write the two references. Whether references that are not split keys get cleared on read
 * or written on output depends on whether the current file is the main split carrier. The two
 * HasNonSplits overloads and InternalDeleteNonSplitProperties apply the same split-key test to XML
 * and to model values.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// A call point of a BSW module entity (BSW-SYNCHRONOUS-SERVER-CALL-POINT) that calls a server
    /// entry (CALLED-ENTRY-REF) and waits for the result, possibly from within nested exclusive
    /// areas (CALLED-FROM-WITHIN-EXCLUSIVE-AREA-REF).
    /// </summary>
    public class BswSynchronousServerCallPoint : BswModuleCallPoint, IBswSynchronousServerCallPoint, ISplitCarrier
    {
        /// <summary>
        /// Static metadata shared by every instance; the string names the property it describes.
        /// </summary>
        private static readonly IPropertyDescriptorStatic CalledEntryRefStatic = new PropertyDescriptorStatic("CalledEntryRef");
        private static readonly IPropertyDescriptorStatic CalledFromWithinExclusiveAreaRefStatic = new PropertyDescriptorStatic("CalledFromWithinExclusiveAreaRef");

        /// <summary>
        /// Each descriptor is created lazily by its property getter and stays null until first
        /// accessed.
        /// </summary>
        private ARPropertyDescriptor<IBswModuleClientServerEntry> calledEntryRefDescriptor;
        private ARPropertyDescriptor<IExclusiveAreaNestingOrder> calledFromWithinExclusiveAreaRefDescriptor;

        public BswSynchronousServerCallPoint(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public BswSynchronousServerCallPoint(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected BswSynchronousServerCallPoint(BswSynchronousServerCallPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Creates the descriptor on first use and binds it to this element once. Later reads
        /// return the same instance, which the HashSet lookups in the split-key methods rely on.
        /// </summary>
        public IARPropertyDescriptor<IBswModuleClientServerEntry> CalledEntryRef
        {
            get
            {
                calledEntryRefDescriptor = calledEntryRefDescriptor ?? new ARPropertyDescriptor<IBswModuleClientServerEntry>();
                if (!calledEntryRefDescriptor.IsInitialized)
                {
                    calledEntryRefDescriptor.Initialize(this, CalledEntryRefStatic);
                }

                return calledEntryRefDescriptor;
            }
        }

        public IARPropertyDescriptor<IExclusiveAreaNestingOrder> CalledFromWithinExclusiveAreaRef
        {
            get
            {
                calledFromWithinExclusiveAreaRefDescriptor = calledFromWithinExclusiveAreaRefDescriptor ?? new ARPropertyDescriptor<IExclusiveAreaNestingOrder>();
                if (!calledFromWithinExclusiveAreaRefDescriptor.IsInitialized)
                {
                    calledFromWithinExclusiveAreaRefDescriptor.Initialize(this, CalledFromWithinExclusiveAreaRefStatic);
                }

                return calledFromWithinExclusiveAreaRefDescriptor;
            }
        }

        private static string DefaultName => "BswSynchronousServerCallPoint";

        /// <summary>
        /// Gets the split key that the ARXML of the call point gives: its short name with the short
        /// label of its variation point, as <see cref="ARObject.SplitKey"/> gives it for the call point.
        /// </summary>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            XNamespace ns = node.Name.Namespace;
            // A missing SHORT-NAME gives an empty key, not null.
            string key = node.Element(ns + "SHORT-NAME")?.Value ?? string.Empty;
            string label = node.Element(ns + "VARIATION-POINT")?.Element(ns + "SHORT-LABEL")?.Value;
            // The label is appended after a comma only when it is present and non-empty. For
            // example, SHORT-NAME Cp1 with SHORT-LABEL V1 gives Cp1,V1, and with no label the
            // result is Cp1.
            return string.IsNullOrEmpty(label) ? key : key + "," + label;
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new BswSynchronousServerCallPoint(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The caller's clearNonSplits is replaced by the value HandleMainSplitCarrier returns,
            // and the base reader receives that same value.
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XNamespace ns = node.Name.Namespace;
            XElement calledEntryRef = node.Element(ns + "CALLED-ENTRY-REF");
            if (calledEntryRef != null)
            {
                // Splits the reference element into the parts that Set stores together.
                string referenceBase = XmlReaderHelper.ReadObjectReferenceContent(calledEntryRef, out string path, out string dest, out uint? keyOrder, out string id);
                CalledEntryRef.Set(referenceBase, path, dest, keyOrder, id);
            }
            else if (clearNonSplits)
            {
                // The reference is cleared only when clearNonSplits holds; otherwise a missing
                // element leaves any reference already read in place.
                CalledEntryRef.Clear();
            }

            XElement calledFromWithinExclusiveAreaRef = node.Element(ns + "CALLED-FROM-WITHIN-EXCLUSIVE-AREA-REF");
            if (calledFromWithinExclusiveAreaRef != null)
            {
                string referenceBase = XmlReaderHelper.ReadObjectReferenceContent(calledFromWithinExclusiveAreaRef, out string path, out string dest, out uint? keyOrder, out string id);
                CalledFromWithinExclusiveAreaRef.Set(referenceBase, path, dest, keyOrder, id);
            }
            else if (clearNonSplits)
            {
                CalledFromWithinExclusiveAreaRef.Clear();
            }
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // Non-split content is written when no project file is given, when this file is the
            // main split carrier, or when the element is not splittable. The caller's argument is
            // ignored.
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            // The split key list is rebuilt from this element's own FillSplitKeyList instead of
            // being taken from the caller.
            splitKeyList = new HashSet<IBaseDescriptor>();
            FillSplitKeyList(splitKeyList);
            // The base content is written first, so the two references follow it in the output.
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (writeNonSplits)
            {
                XmlReaderHelper.WriteObjectReference(writer, CalledEntryRef.AUTOSARReference, "CALLED-ENTRY-REF");

                XmlReaderHelper.WriteObjectReference(writer, CalledFromWithinExclusiveAreaRef.AUTOSARReference, "CALLED-FROM-WITHIN-EXCLUSIVE-AREA-REF");
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            XNamespace ns = node.Name.Namespace;
            // True when the base finds non-split content, or when either reference element is
            // present in the XML under a name missing from the split key list.
            return base.HasNonSplits(node, splitKeyList)
                || new[] { "CALLED-ENTRY-REF", "CALLED-FROM-WITHIN-EXCLUSIVE-AREA-REF" }.Any(name => !splitKeyList.Contains(name) && node.Element(ns + name) != null);
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            // Applies the same test to model values: a reference counts only when its descriptor
            // is not a split key and the reference is not empty.
            return base.HasNonSplits(splitKeyList)
                || (!splitKeyList.Contains(CalledEntryRef) && !CalledEntryRef.AUTOSARReference.IsEmpty)
                || (!splitKeyList.Contains(CalledFromWithinExclusiveAreaRef) && !CalledFromWithinExclusiveAreaRef.AUTOSARReference.IsEmpty);
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            // After the base has cleared its own non-split properties, each reference whose
            // descriptor is not a split key is cleared.
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(CalledEntryRef))
            {
                CalledEntryRef.Clear();
            }

            if (!splitKeyList.Contains(CalledFromWithinExclusiveAreaRef))
            {
                CalledFromWithinExclusiveAreaRef.Clear();
            }
        }
    }
}
