/*
 * Holds the body of a special data group: a list of owned SD entries and a list of SDX-REF
 * references. The SD list has a factory that makes new entries owned by this object; the reference
 * list has none and only stores references. Reading clears both lists, reads the direct SD
 * children and then the direct SDX-REF children. Writing emits all SD entries first and then all
 * references, so SD and SDX-REF elements that were mixed in the input are grouped in the output.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData
{
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// The content of a special data group: its values (SD) and its references (SDX-REF).
    /// </summary>
    public class SdgContents : ARObject, ISdgContents
    {
        private static readonly IListDescriptorStatic SdsStatic = new ListDescriptorStatic("Sds");
        private static readonly IListDescriptorStatic SdxRefStatic = new ListDescriptorStatic("SdxRef");
        /// <summary>
        /// Backing fields stay null until Sds or SdxRef is first read.
        /// </summary>
        private CreateableListDescriptor<ISd, Sd> sdsDescriptor;
        private ARListDescriptor<ISdxRef> sdxRefDescriptor;

        public SdgContents(BaseElement owner)
            : base(owner)
        {
        }

        protected SdgContents(SdgContents source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public ICreateableListDescriptor<ISd> Sds
        {
            get
            {
                sdsDescriptor = sdsDescriptor ?? new CreateableListDescriptor<ISd, Sd>();
                if (!sdsDescriptor.IsInitialized)
                {
                    // New entries come from the factory, owned by this object.
                    sdsDescriptor.Initialize(this, SdsStatic, () => new Sd(this), true, 0, byte.MaxValue, true);
                }

                return sdsDescriptor;
            }
        }

        public IARListDescriptor<ISdxRef> SdxRef
        {
            get
            {
                sdxRefDescriptor = sdxRefDescriptor ?? new ARListDescriptor<ISdxRef>();
                if (!sdxRefDescriptor.IsInitialized)
                {
                    // Same arguments as the SD list, but without a factory, since references point
                    // to elements owned elsewhere.
                    sdxRefDescriptor.Initialize(this, SdxRefStatic, true, 0, byte.MaxValue, true);
                }

                return sdxRefDescriptor;
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SdgContents(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            // Both lists are emptied first, so reading the same node again does not duplicate
            // entries.
            Sds.Clear();
            SdxRef.Clear();
            XNamespace ns = node.Name.Namespace;
            // Only direct children in the node's namespace are read; for example, SD elements
            // inside a nested SDG are not picked up here.
            foreach (XElement sd in node.Elements(ns + "SD"))
            {
                ((ARObject)Sds.AddNew()).ReadFromXml(sd, ref atElement, protocol);
            }

            foreach (XElement reference in node.Elements(ns + "SDX-REF"))
            {
                // The helper returns the reference text and gives back the destination, an
                // optional key order and an id, all stored together with the reference.
                SdxRef.Add(XmlReaderHelper.ReadObjectReferenceContent(reference, out string path, out string dest, out uint? keyOrder, out string id), path, dest, keyOrder, id);
            }
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // Each entry is written as an SD element through the helper, which gets writeNonSplits
            // from the caller.
            foreach (ISd sd in Sds)
            {
                XmlWriterHelper.WriteCreateable(writer, "SD", sd, autosarProjectFile, writeNonSplits);
            }

            // References are written from their stored form, one SDX-REF element for each.
            foreach (AutosarReference reference in SdxRef.AUTOSARReferences)
            {
                XmlReaderHelper.WriteObjectReference(writer, reference, "SDX-REF");
            }
        }
    }
}
