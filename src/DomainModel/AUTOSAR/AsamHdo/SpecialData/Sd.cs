/*
 * Holds one SD entry of special data: the GID attribute and the element's text. Both are string
 * descriptors that are created lazily and bound to this element and their static descriptor on
 * first access. Reading lets the base class read its part first and then sets both values from the
 * node. Writing emits the base part, then GID if it is set, then the text, so the attribute comes
 * before any content.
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
    /// A special data value (SD) with its identifier (GID).
    /// </summary>
    public class Sd : ARObject, ISd
    {
        private static readonly IPrimitiveDescriptorStatic GidStatic = new PrimitiveDescriptorStatic("Gid");
        private static readonly IPrimitiveDescriptorStatic ValueStatic = new PrimitiveDescriptorStatic("Value");
        /// <summary>
        /// Backing fields stay null until Gid or Value is first read.
        /// </summary>
        private PrimitiveDescriptor<string> gidDescriptor;
        private PrimitiveDescriptor<string> valueDescriptor;

        public Sd(BaseElement owner)
            : base(owner)
        {
        }

        protected Sd(Sd source, IBaseElement newOwner, ICopyProtocol copyProtocol)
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

        public IPrimitiveDescriptor<string> Value
        {
            get
            {
                valueDescriptor = valueDescriptor ?? new PrimitiveDescriptor<string>();
                if (!valueDescriptor.IsInitialized)
                {
                    valueDescriptor.Initialize(this, ValueStatic);
                }

                return valueDescriptor;
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new Sd(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            // The explicit conversion of a missing attribute gives null, so an SD without GID
            // resets Gid to null instead of keeping an older value.
            Gid.Set((string)node.Attribute("GID"));
            // XElement.Value joins all descendant text and is empty, never null, for an empty
            // element; for example, <SD GID="a"/> sets Value to an empty string.
            Value.Set(node.Value);
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // A null GID writes no attribute; an empty string still writes GID="".
            if (Gid.Value != null)
            {
                // XmlWriter accepts attributes only before content, so this must come before
                // WriteString below.
                writer.WriteAttributeString("GID", Gid.Value);
            }

            // A null value is written as empty text, so the element gets no content.
            writer.WriteString(Value.Value ?? string.Empty);
        }
    }
}
