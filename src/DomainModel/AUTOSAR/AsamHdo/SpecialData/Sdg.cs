/*
 * Models an SDG: a GID attribute plus a single contents object whose SD and SDX-REF children stand
 * directly inside the SDG element. Both descriptors are created lazily on first access. When
 * reading, the GID is set, and then the contents, existing or new, read from the same node, or
 * they are cleared if the node has no child elements. Writing adds GID and then lets the contents
 * write into the open element, which this class never starts or ends itself.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData
{
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// A special data group (SDG) with its identifier (GID); its content stands inline in the SDG
    /// element.
    /// </summary>
    public class Sdg : ARObject, ISdg
    {
        private static readonly IPrimitiveDescriptorStatic GidStatic = new PrimitiveDescriptorStatic("Gid");
        private static readonly IPropertyDescriptorStatic SdgContentsStatic = new PropertyDescriptorStatic("SdgContents");
        /// <summary>
        /// Backing fields stay null until Gid or SdgContents is first read.
        /// </summary>
        private PrimitiveDescriptor<string> gidDescriptor;
        private CreateablePropertyDescriptor<ISdgContents, SdgContents> sdgContentsDescriptor;

        public Sdg(BaseElement owner)
            : base(owner)
        {
        }

        protected Sdg(Sdg source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public IPrimitiveDescriptor<string> Gid
        {
            get
            {
                gidDescriptor = gidDescriptor ?? new PrimitiveDescriptor<string>();
                if (!gidDescriptor.IsInitialized)
                {
                    gidDescriptor.Initialize(this, GidStatic);
                }

                return gidDescriptor;
            }
        }

        public ICreateablePropertyDescriptor<ISdgContents> SdgContents
        {
            get
            {
                sdgContentsDescriptor = sdgContentsDescriptor ?? new CreateablePropertyDescriptor<ISdgContents, SdgContents>();
                if (!sdgContentsDescriptor.IsInitialized)
                {
                    // The factory gives every contents object this group as its owner.
                    sdgContentsDescriptor.Initialize(this, SdgContentsStatic, () => new SdgContents(this));
                }

                return sdgContentsDescriptor;
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new Sdg(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            // A missing GID attribute converts to null and clears any earlier GID.
            Gid.Set((string)node.Attribute("GID"));
            // Any child element counts, even one that SdgContents ignores; for example, <SDG
            // GID="g"><SD>1</SD></SDG> reuses or creates contents and reads the SD, while <SDG
            // GID="g"/> goes to the else branch.
            if (node.HasElements)
            {
                ((ARObject)(SdgContents.Value ?? SdgContents.SetNew())).ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            }
            else
            {
                // Without child elements the contents object is removed, so a later write emits
                // only the GID for this group.
                SdgContents.Clear();
            }
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (Gid.Value != null)
            {
                // Written before the contents so the attribute precedes any child element, as
                // XmlWriter requires.
                writer.WriteAttributeString("GID", Gid.Value);
            }

            // With no contents nothing further is written; the split key list is null here, so the
            // contents get no split keys from this group.
            SdgContents.Value?.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
        }
    }
}
