/*
 * Represents a proxy for binding variation points, typed by a reference to an implementation data
 * type, and reads and writes it as splittable ARXML content. Its split key is the short name,
 * which ParseSplitKey reads from the node. Only the data type reference is a non-split property of
 * this class, so it is read, written, detected and deleted only under the non-split rules. The
 * owner-only constructor derives a default name from DefaultName through ElementNameHelper before
 * the named constructor runs.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// A proxy (VARIATION-POINT-PROXY) through which variation points of a behavior are bound,
    /// typed by an implementation data type (IMPLEMENTATION-DATA-TYPE-REF). Its split key is its
    /// short name.
    /// </summary>
    public class VariationPointProxy : Identifiable, IVariationPointProxy, ISplitCarrier
    {
        /// <summary>
        /// This static descriptor, shared by all instances, names the reference property.
        /// </summary>
        private static readonly IPropertyDescriptorStatic ImplementationDataTypeRefStatic = new PropertyDescriptorStatic("ImplementationDataTypeRef");

        private ARPropertyDescriptor<IAbstractImplementationDataType> implementationDataTypeRefDescriptor;

        public VariationPointProxy(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public VariationPointProxy(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected VariationPointProxy(VariationPointProxy source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public IARPropertyDescriptor<IAbstractImplementationDataType> ImplementationDataTypeRef
        {
            get
            {
                // The descriptor is created and initialized once on first access; every later get
                // returns the same bound descriptor.
                implementationDataTypeRefDescriptor = implementationDataTypeRefDescriptor ?? new ARPropertyDescriptor<IAbstractImplementationDataType>();
                if (!implementationDataTypeRefDescriptor.IsInitialized)
                {
                    implementationDataTypeRefDescriptor.Initialize(this, ImplementationDataTypeRefStatic);
                }

                return implementationDataTypeRefDescriptor;
            }
        }

        private static string DefaultName => "VariationPointProxy";

        /// <summary>
        /// Gets the split key that the ARXML of the element gives: its short name.
        /// </summary>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            XNamespace ns = node.Name.Namespace;
            // A node without SHORT-NAME yields an empty string, not null, as its key.
            return node.Element(ns + "SHORT-NAME")?.Value ?? string.Empty;
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new VariationPointProxy(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The protocol's result replaces the caller's clearNonSplits, so it decides whether
            // this fragment resets non-split content.
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XNamespace ns = node.Name.Namespace;
            XElement implementationDataTypeRef = node.Element(ns + "IMPLEMENTATION-DATA-TYPE-REF");
            // A present reference always replaces the current one; an absent reference clears it
            // only under clearNonSplits, so the main file's value survives reading a secondary
            // fragment.
            if (implementationDataTypeRef != null)
            {
                string referenceBase = XmlReaderHelper.ReadObjectReferenceContent(implementationDataTypeRef, out string path, out string dest, out uint? keyOrder, out string id);
                ImplementationDataTypeRef.Set(referenceBase, path, dest, keyOrder, id);
            }
            else if (clearNonSplits)
            {
                ImplementationDataTypeRef.Clear();
            }
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // The caller's writeNonSplits is replaced: it becomes true with no project file, when
            // this file is the main split carrier, or when the element is not splitable.
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            // A fresh key list from FillSplitKeyList replaces the caller's list before the base
            // writes its part.
            splitKeyList = new HashSet<IBaseDescriptor>();
            FillSplitKeyList(splitKeyList);
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // The reference is written only where non-splits belong, so a secondary file holds
            // just the base content.
            if (writeNonSplits)
            {
                XmlReaderHelper.WriteObjectReference(writer, ImplementationDataTypeRef.AUTOSARReference, "IMPLEMENTATION-DATA-TYPE-REF");
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            XNamespace ns = node.Name.Namespace;
            // Only IMPLEMENTATION-DATA-TYPE-REF is checked here besides the base; a name listed in
            // splitKeyList does not count.
            return base.HasNonSplits(node, splitKeyList)
                || new[] { "IMPLEMENTATION-DATA-TYPE-REF" }.Any(name => !splitKeyList.Contains(name) && node.Element(ns + name) != null);
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            // This is true when the reference is outside the key list and not empty.
            return base.HasNonSplits(splitKeyList)
                || (!splitKeyList.Contains(ImplementationDataTypeRef) && !ImplementationDataTypeRef.AUTOSARReference.IsEmpty);
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            // The reference is cleared unless the given key list contains it.
            if (!splitKeyList.Contains(ImplementationDataTypeRef))
            {
                ImplementationDataTypeRef.Clear();
            }
        }

        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            // A move of an owned, splitable proxy is recorded with Splittables before the base
            // sets the new owner.
            if (Owner != null && IsSplitable)
            {
                Splittables.StoreForMove(this);
            }

            return base.TrySetOwner(value);
        }

        protected override void DeleteElement()
        {
            // Each project file that refers to the proxy gets a Remove notification, and only then
            // does the base deletion run.
            foreach (IAutosarProjectFile autosarProjectFile in GetAutosarProjectFileRefs())
            {
                autosarProjectFile.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            }

            base.DeleteElement();
        }
    }
}
