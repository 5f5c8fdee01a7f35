/*
 * A blueprint policy for a list attribute, carrying optional least and most element counts, which
 * it maps to and from ARXML after the inherited attribute name. Both counts are lazily initialized
 * descriptors of nullable unsigned integers. ReadFromXml reads MAX-NUMBER-OF-ELEMENTS and then
 * MIN-NUMBER-OF-ELEMENTS, each under the same present-or-clear rule. WriteToXml writes each count
 * only when it has a value. The two counts are read and written independently of each other.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate
{
    using System.Collections.Generic;
    using System.Globalization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// A blueprint policy for a list attribute (BLUEPRINT-POLICY-LIST): the least and the most
    /// elements a derived element may have in it.
    /// </summary>
    public class BlueprintPolicyList : BlueprintPolicy, IBlueprintPolicyList
    {
        /// <summary>
        /// These static descriptors are shared by all instances and name the two count properties.
        /// </summary>
        private static readonly IPrimitiveDescriptorStatic MaxNumberOfElementsStatic = new PrimitiveDescriptorStatic("MaxNumberOfElements");
        private static readonly IPrimitiveDescriptorStatic MinNumberOfElementsStatic = new PrimitiveDescriptorStatic("MinNumberOfElements");

        private PrimitiveDescriptor<uint?> maxNumberOfElementsDescriptor;
        private PrimitiveDescriptor<uint?> minNumberOfElementsDescriptor;

        public BlueprintPolicyList(BaseElement owner)
            : base(owner)
        {
        }

        protected BlueprintPolicyList(BlueprintPolicyList source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public IPrimitiveDescriptor<uint?> MaxNumberOfElements
        {
            get
            {
                // The descriptor is created and initialized only on the first get; a null value
                // means no maximum is set.
                maxNumberOfElementsDescriptor = maxNumberOfElementsDescriptor ?? new PrimitiveDescriptor<uint?>();
                if (!maxNumberOfElementsDescriptor.IsInitialized)
                {
                    maxNumberOfElementsDescriptor.Initialize(this, MaxNumberOfElementsStatic);
                }

                return maxNumberOfElementsDescriptor;
            }
        }

        public IPrimitiveDescriptor<uint?> MinNumberOfElements
        {
            get
            {
                minNumberOfElementsDescriptor = minNumberOfElementsDescriptor ?? new PrimitiveDescriptor<uint?>();
                if (!minNumberOfElementsDescriptor.IsInitialized)
                {
                    minNumberOfElementsDescriptor.Initialize(this, MinNumberOfElementsStatic);
                }

                return minNumberOfElementsDescriptor;
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new BlueprintPolicyList(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XNamespace ns = node.Name.Namespace;
            XElement maxNumberOfElements = node.Element(ns + "MAX-NUMBER-OF-ELEMENTS");
            // When the element is absent but clearNonSplits is true, ReadCustomUInt is still
            // called on a null XElement; as an extension method it receives that null, and its
            // result becomes the stored value.
            if (maxNumberOfElements != null || clearNonSplits)
            {
                MaxNumberOfElements.Set(maxNumberOfElements.ReadCustomUInt(this));
            }

            XElement minNumberOfElements = node.Element(ns + "MIN-NUMBER-OF-ELEMENTS");
            // The minimum follows the same rule as the maximum, so an absent
            // MIN-NUMBER-OF-ELEMENTS keeps the old value unless clearNonSplits is set.
            if (minNumberOfElements != null || clearNonSplits)
            {
                MinNumberOfElements.Set(minNumberOfElements.ReadCustomUInt(this));
            }
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // Null counts are omitted; a set count is written with the invariant culture, e.g. 10
            // becomes "10" whatever the current culture is.
            if (MaxNumberOfElements.Value != null)
            {
                writer.WriteElementString("MAX-NUMBER-OF-ELEMENTS", MaxNumberOfElements.Value.Value.ToString(CultureInfo.InvariantCulture));
            }

            // The minimum is written after the maximum, the same order ReadFromXml reads them in.
            if (MinNumberOfElements.Value != null)
            {
                writer.WriteElementString("MIN-NUMBER-OF-ELEMENTS", MinNumberOfElements.Value.Value.ToString(CultureInfo.InvariantCulture));
            }
        }
    }
}
