/*
 * Keeps the documentation's ARXML child content as one raw string, beside an optional variation
 * point, and takes part in file splitting. ReadFromXml gathers every child node except
 * VARIATION-POINT and blank text and joins them unformatted into Content. WriteToXml writes that
 * string back only when non-split content is due, while the variation point is always handed to
 * the writer helper. The variation point's short label is both the split key and a watched
 * descriptor. Moving, deleting and clearing non-split properties notify or update the split
 * bookkeeping.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SoftwareComponentDocumentation
{
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// The documentation of a software component or BSW module (SW-COMPONENT-DOCUMENTATION): feature
    /// descriptions, notes and chapters, whose ARXML content is kept as it was read; it may exist in
    /// some variants only. Its split key is the short label of its variation point.
    /// </summary>
    public class SwComponentDocumentation : ARObject, ISwComponentDocumentation
    {
        /// <summary>
        /// Used both to skip the variation point when gathering content and to read and write it,
        /// so both sides stay in step.
        /// </summary>
        private const string VariationPointElementName = "VARIATION-POINT";
        private static readonly IPrimitiveDescriptorStatic ContentStatic = new PrimitiveDescriptorStatic("Content");
        private static readonly IPropertyDescriptorStatic VariationPointStatic = new PropertyDescriptorStatic("VariationPoint");

        private PrimitiveDescriptor<string> contentDescriptor;
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        public SwComponentDocumentation(BaseElement owner)
            : base(owner)
        {
        }

        protected SwComponentDocumentation(SwComponentDocumentation source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the ARXML content of the documentation (SW-FEATURE-DESC, CHAPTERS and the other
        /// documentation elements), without its variation point.
        /// </summary>
        public IPrimitiveDescriptor<string> Content
        {
            get
            {
                contentDescriptor = contentDescriptor ?? new PrimitiveDescriptor<string>();
                if (!contentDescriptor.IsInitialized)
                {
                    contentDescriptor.Initialize(this, ContentStatic);
                }

                return contentDescriptor;
            }
        }

        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!variationPointDescriptor.IsInitialized)
                {
                    // The factory builds a VariationPoint owned by this object whenever one is
                    // created through the descriptor.
                    variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this));
                }

                return variationPointDescriptor;
            }
        }

        /// <summary>
        /// Gets the split key that the ARXML of the documentation gives: the short label of its
        /// variation point, as <see cref="SplitKey"/> gives it for the documentation.
        /// </summary>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            // A missing VARIATION-POINT or SHORT-LABEL yields an empty string, as SplitKey does
            // when no variation point is set.
            XNamespace ns = node.Name.Namespace;
            return node.Element(ns + VariationPointElementName)?.Element(ns + "SHORT-LABEL")?.Value ?? string.Empty;
        }

        public override string SplitKey()
        {
            return VariationPoint.Value?.ShortLabel.Value ?? string.Empty;
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SwComponentDocumentation(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The split protocol's result replaces the caller's flag before the base class and
            // this method use it.
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XNamespace ns = node.Name.Namespace;
            // Materialized once so the count check and the concatenation walk the same nodes.
            List<XNode> content = GetContentNodes(node).ToList();
            if (content.Count > 0 || clearNonSplits)
            {
                // For children SW-FEATURE-DESC, a blank text node and VARIATION-POINT, Content
                // becomes only the SW-FEATURE-DESC markup on one line. With no content nodes,
                // Content becomes null when clearing and is left unchanged otherwise.
                Content.Set(content.Count > 0 ? string.Concat(content.Select(child => child.ToString(SaveOptions.DisableFormatting))) : null);
            }

            // A missing VARIATION-POINT passes null to the helper, together with clearNonSplits.
            XmlReaderHelper.ReadCreateable(node.Element(ns + VariationPointElementName), VariationPoint, ref atElement, protocol, clearNonSplits);
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // True without a target file, when this file is the main split carrier, or when the
            // object isn't splittable; a fresh split key list replaces the caller's.
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            splitKeyList = new HashSet<IBaseDescriptor>();
            FillSplitKeyList(splitKeyList);
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // Content is non-split data, so other files of a split element don't repeat it.
            if (writeNonSplits)
            {
                XmlWriterHelper.WriteContent(writer, Content.Value);
            }

            XmlWriterHelper.WriteCreateable(writer, VariationPointElementName, VariationPoint.Value, autosarProjectFile, writeNonSplits);
        }

        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            // An object that already has an owner and can be split is stored for the move before
            // the base class changes the owner.
            if (Owner != null && IsSplitable)
            {
                Splittables.StoreForMove(this);
            }

            return base.TrySetOwner(value);
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.FillSplitKeyList(splitKeyList);
            // Adding the variation point marks it as split-key data for the write and delete
            // paths.
            splitKeyList.Add(VariationPoint);
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            // Any child other than VARIATION-POINT and blank text counts as non-split content.
            return base.HasNonSplits(node, splitKeyList) || GetContentNodes(node).Any();
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            // Content counts only when it isn't a split key and isn't null or empty.
            return base.HasNonSplits(splitKeyList) || (!splitKeyList.Contains(Content) && !string.IsNullOrEmpty(Content.Value));
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            // Content is kept when it is among the split keys.
            if (!splitKeyList.Contains(Content))
            {
                Content.Clear();
            }
        }

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            (VariationPoint.Value as ARObject)?.DeleteNonSplitProperties();
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            // Relies on the base class returning a HashSet; any other collection type makes this
            // cast throw.
            var descriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (VariationPoint.Value != null)
            {
                // The short label is what SplitKey reads, so its descriptor joins the notified
                // set; with no variation point nothing is added.
                descriptors.Add(VariationPoint.Value.ShortLabel);
            }

            return descriptors;
        }

        protected override void DeleteElement()
        {
            // Every project file this object refers to gets a Remove notification before the base
            // deletion runs.
            foreach (IAutosarProjectFile autosarProjectFile in GetAutosarProjectFileRefs())
            {
                autosarProjectFile.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            }

            base.DeleteElement();
        }

        private static IEnumerable<XNode> GetContentNodes(XElement node)
        {
            // Keeps element, comment and non-blank text nodes; only VARIATION-POINT elements and
            // whitespace-only text are dropped.
            return node.Nodes().Where(child => !(child is XElement element && element.Name.LocalName == VariationPointElementName) && !(child is XText text && string.IsNullOrWhiteSpace(text.Value)));
        }
    }
}
