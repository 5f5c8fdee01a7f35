/*
 * Models the conditional link from an ECUC value collection to one module configuration and acts
 * as a split carrier. Its split key joins the referenced absolute path with the variation point's
 * short label. ParseSplitKey builds that key from a raw XML node and SplitKey builds it from the
 * loaded object, both through JoinSplitKey, so the two agree for the same data. ReadFromXml lets
 * the read protocol decide whether absent values are cleared. WriteToXml recomputes from the
 * target project file whether non-split data is written. Both descriptors are created on first
 * access.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// The reference from an ECUC value collection to one of its module configurations
    /// (ECUC-MODULE-CONFIGURATION-VALUES-REF-CONDITIONAL): the module configuration
    /// (ECUC-MODULE-CONFIGURATION-VALUES-REF) and the variation point (VARIATION-POINT) under which
    /// it belongs to the collection. It is split by the referenced path and the short label of its
    /// variation point.
    /// </summary>
    public class EcucModuleConfigurationValuesRefConditional : ARObject, IEcucModuleConfigurationValuesRefConditional, ISplitCarrier
    {
        /// <summary>
        /// Static definitions shared by all instances; each instance's descriptor is initialized
        /// against them.
        /// </summary>
        private static readonly IPropertyDescriptorStatic EcucModuleConfigurationValuesRefStatic = new PropertyDescriptorStatic("EcucModuleConfigurationValuesRef");
        private static readonly IPropertyDescriptorStatic VariationPointStatic = new PropertyDescriptorStatic("VariationPoint");

        private ARPropertyDescriptor<IEcucModuleConfigurationValues> ecucModuleConfigurationValuesRefDescriptor;
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        public EcucModuleConfigurationValuesRefConditional(BaseElement owner)
            : base(owner)
        {
        }

        protected EcucModuleConfigurationValuesRefConditional(EcucModuleConfigurationValuesRefConditional source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public IARPropertyDescriptor<IEcucModuleConfigurationValues> EcucModuleConfigurationValuesRef
        {
            get
            {
                ecucModuleConfigurationValuesRefDescriptor = ecucModuleConfigurationValuesRefDescriptor ?? new ARPropertyDescriptor<IEcucModuleConfigurationValues>();
                if (!ecucModuleConfigurationValuesRefDescriptor.IsInitialized)
                {
                    // Bound to this owner once; later calls return the same descriptor.
                    ecucModuleConfigurationValuesRefDescriptor.Initialize(this, EcucModuleConfigurationValuesRefStatic, true, false, false, false, null, null);
                }

                return ecucModuleConfigurationValuesRefDescriptor;
            }
        }

        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!variationPointDescriptor.IsInitialized)
                {
                    // The lambda lets the descriptor create a VariationPoint owned by this object
                    // when a value has to be created.
                    variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this), true, false, null, null);
                }

                return variationPointDescriptor;
            }
        }

        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string path = owner.ParseAbsoluteReferencePath(node.Element(node.Name.Namespace + "ECUC-MODULE-CONFIGURATION-VALUES-REF"));
            // A node without VARIATION-POINT, or whose VARIATION-POINT has no SHORT-LABEL, yields
            // a null label through the null-conditional chain instead of throwing.
            string shortLabel = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            // Shares JoinSplitKey with SplitKey, so a node and the object read from it produce the
            // same key.
            return JoinSplitKey(path, shortLabel);
        }

        public override string SplitKey()
        {
            // Without a variation point the label passed is null, the same value ParseSplitKey
            // takes from a node that lacks VARIATION-POINT.
            return JoinSplitKey(EcucModuleConfigurationValuesRef.AUTOSARReference.AbsolutePath(), VariationPoint.Value?.ShortLabel.Value);
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new EcucModuleConfigurationValuesRefConditional(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The caller's clearNonSplits is discarded. The protocol's result decides, here and in
            // the base read, whether absent values are cleared.
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement element = node.Element(node.Name.Namespace + "ECUC-MODULE-CONFIGURATION-VALUES-REF");
            if (element != null)
            {
                string referenceBase = XmlReaderHelper.ReadObjectReferenceContent(element, out string path, out string dest, out uint? keyOrder, out string id);
                EcucModuleConfigurationValuesRef.Set(referenceBase, path, dest, keyOrder, id);
            }
            else if (clearNonSplits && !EcucModuleConfigurationValuesRef.AUTOSARReference.IsEmpty)
            {
                // Reached only when the element is absent and clearing is allowed; an already
                // empty reference is left alone.
                EcucModuleConfigurationValuesRef.Clear();
            }

            // The element may be null here; ReadCreateable gets the same atElement counter and
            // clearing decision as the rest of the read.
            XmlReaderHelper.ReadCreateable(node.Element(node.Name.Namespace + "VARIATION-POINT"), VariationPoint, ref atElement, protocol, clearNonSplits);
        }

        public void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits)
        {
            // Passes null for the split key list, which the override below ignores in any case.
            WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // The incoming writeNonSplits is recomputed. Everything is written when no project
            // file is given, when this file is the main split carrier, or when the object is not
            // splitable.
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            // The caller's list is replaced by a fresh set that FillSplitKeyList fills with both
            // descriptors. The checks below therefore also hold in other files, and the reference
            // and variation point are written into every file, which is what ParseSplitKey reads
            // back.
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (writeNonSplits || splitKeyList.Contains(EcucModuleConfigurationValuesRef))
            {
                XmlReaderHelper.WriteObjectReference(writer, EcucModuleConfigurationValuesRef.AUTOSARReference, "ECUC-MODULE-CONFIGURATION-VALUES-REF");
            }

            if (writeNonSplits || splitKeyList.Contains(VariationPoint))
            {
                // writeNonSplits is passed on, so the variation point's own writer applies the
                // same decision.
                XmlWriterHelper.WriteCreateable(writer, "VARIATION-POINT", VariationPoint.Value, autosarProjectFile, writeNonSplits);
            }
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            // These two descriptors form the split key: the same parts that ParseSplitKey and
            // SplitKey join.
            splitKeyList.Add(EcucModuleConfigurationValuesRef);
            splitKeyList.Add(VariationPoint);
        }

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            // The variation point is a child object, so its own non-split properties are deleted
            // through it; the null-conditional skips a missing one.
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            // Copied into a set, so duplicates from the base are dropped before the short label is
            // added.
            var descriptors = new HashSet<IBaseDescriptor>(base.InternalReadableSplitKeyNotificationDescriptors());
            if (VariationPoint.Value != null)
            {
                // The short label is part of the split key, so its descriptor joins the
                // notification set; without a variation point only the base descriptors are
                // returned.
                descriptors.Add(VariationPoint.Value.ShortLabel);
            }

            return descriptors;
        }
    }
}
