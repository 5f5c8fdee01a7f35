/*
 * Holds a range limit whose value is a double, together with the INTERVAL-TYPE attribute, on top
 * of AttributeValueVariationPoint<double>; the two overrides at the end supply the parsing and
 * formatting of that double. The IntervalType descriptor is created and bound to this element on
 * first access. When reading, the base reads first and the attribute is taken afterwards. When
 * writing, the attribute goes out before the base is called, because XmlWriter accepts attributes
 * on the open element only before any content is written to it.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// A limit of a range that may vary between variants, such as the minimum of a float parameter:
    /// a value (INF and -INF included) or a formula that gives it, and whether the range includes
    /// the limit (INTERVAL-TYPE: CLOSED, OPEN or INFINITE).
    /// </summary>
    public class LimitValueVariationPoint : AttributeValueVariationPoint<double>, ILimitValueVariationPoint
    {
        /// <summary>
        /// Metadata that every instance shares and that names the IntervalType property; the
        /// per-instance descriptor below stays null until the getter first runs.
        /// </summary>
        private static readonly IPrimitiveDescriptorStatic IntervalTypeStatic = new PrimitiveDescriptorStatic("IntervalType");
        private PrimitiveDescriptor<string> intervalTypeDescriptor;

        public LimitValueVariationPoint(BaseElement owner)
            : base(owner)
        {
        }

        protected LimitValueVariationPoint(LimitValueVariationPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public IPrimitiveDescriptor<string> IntervalType
        {
            get
            {
                // The descriptor is created on first access and bound to this element once; each
                // later access returns the same descriptor.
                intervalTypeDescriptor = intervalTypeDescriptor ?? new PrimitiveDescriptor<string>();
                if (!intervalTypeDescriptor.IsInitialized)
                {
                    intervalTypeDescriptor.Initialize(this, IntervalTypeStatic);
                }

                return intervalTypeDescriptor;
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new LimitValueVariationPoint(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            // A missing attribute converts to null, so every read resets IntervalType to null,
            // whatever clearNonSplits says.
            IntervalType.Set((string)node.Attribute("INTERVAL-TYPE"));
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // A null or empty interval type writes no attribute at all.
            if (!string.IsNullOrEmpty(IntervalType.Value))
            {
                writer.WriteAttributeString("INTERVAL-TYPE", IntervalType.Value);
            }

            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
        }

        protected override bool TryParse(string text, out double value)
        {
            return TryParseDouble(text, out value);
        }

        protected override string Format(double value)
        {
            return XmlReaderHelper.GetCustomDoubleString(value);
        }
    }
}
