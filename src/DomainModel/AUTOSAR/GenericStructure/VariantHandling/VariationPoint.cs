/*
 * Holds the short label of a variation point in a string descriptor that is created and bound on
 * first access. Reading and writing let the base handle its content first and then handle the
 * SHORT-LABEL child element. AutosarDataPrototype joins this label with its own short name to form
 * its split key, and it reports changes of the ShortLabel descriptor as split key changes.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling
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
    /// A variation point (VARIATION-POINT) with its short label.
    /// </summary>
    public class VariationPoint : ARObject, IVariationPoint
    {
        /// <summary>
        /// Metadata that every instance shares and that names the ShortLabel property; the field
        /// below stays null until the getter first runs.
        /// </summary>
        private static readonly IPrimitiveDescriptorStatic ShortLabelStatic = new PrimitiveDescriptorStatic("ShortLabel");
        private PrimitiveDescriptor<string> shortLabelDescriptor;

        public VariationPoint(BaseElement owner)
            : base(owner)
        {
        }

        protected VariationPoint(VariationPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public IPrimitiveDescriptor<string> ShortLabel
        {
            get
            {
                // The descriptor is created on first access and bound once; later calls return the
                // same instance.
                shortLabelDescriptor = shortLabelDescriptor ?? new PrimitiveDescriptor<string>();
                if (!shortLabelDescriptor.IsInitialized)
                {
                    shortLabelDescriptor.Initialize(this, ShortLabelStatic);
                }

                return shortLabelDescriptor;
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new VariationPoint(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            // The child is looked up in the parent's own namespace; a missing SHORT-LABEL yields
            // null, which overwrites any label read before.
            ShortLabel.Set(node.Element(node.Name.Namespace + "SHORT-LABEL")?.Value);
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // The label is written after the base content.
            XmlWriterHelper.WriteOptionalElement(writer, "SHORT-LABEL", ShortLabel.Value);
        }
    }
}
