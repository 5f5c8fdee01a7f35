/*
 * Models a variant-conditional reference to a BSW module description and moves it between memory
 * and ARXML, including ARXML split across project files. The reference and the variation point
 * together form the split key, so every file holding the element writes both. Descriptors are
 * created and bound lazily on first access. SplitKey and ParseSplitKey have to yield the same
 * string, the absolute reference path joined with the variation point's short label, so that a
 * fragment read from any file matches the element in memory.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswOverview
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
    /// A reference to a BSW module description (BSW-MODULE-DESCRIPTION-REF-CONDITIONAL) that may
    /// exist in some variants only. Its split key is the path of the description with the short
    /// label of its variation point.
    /// </summary>
    public class BswModuleDescriptionRefConditional : ARObject, IBswModuleDescriptionRefConditional, ISplitCarrier
    {
        /// <summary>
        /// Shared metadata that each instance binds its own descriptors to on first access.
        /// </summary>
        private static readonly IPropertyDescriptorStatic BswModuleDescriptionRefStatic = new PropertyDescriptorStatic("BswModuleDescriptionRef");
        private static readonly IPropertyDescriptorStatic VariationPointStatic = new PropertyDescriptorStatic("VariationPoint");

        /// <summary>
        /// These are null until the matching getter first runs, so code goes through the
        /// properties.
        /// </summary>
        private ARPropertyDescriptor<IBswModuleDescription> bswModuleDescriptionRefDescriptor;
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        /// <summary>
        /// Unlike SwServiceArg, this element gets no generated name; its split key rests on the
        /// reference path instead.
        /// </summary>
        public BswModuleDescriptionRefConditional(BaseElement owner)
            : base(owner)
        {
        }

        protected BswModuleDescriptionRefConditional(BswModuleDescriptionRefConditional source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public IARPropertyDescriptor<IBswModuleDescription> BswModuleDescriptionRef
        {
            get
            {
                // The descriptor is assigned before it is initialized, so an uninitialized
                // descriptor is bound on a later access instead of being replaced.
                bswModuleDescriptionRefDescriptor = bswModuleDescriptionRefDescriptor ?? new ARPropertyDescriptor<IBswModuleDescription>();
                if (!bswModuleDescriptionRefDescriptor.IsInitialized)
                {
                    bswModuleDescriptionRefDescriptor.Initialize(this, BswModuleDescriptionRefStatic);
                }

                return bswModuleDescriptionRefDescriptor;
            }
        }

        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!variationPointDescriptor.IsInitialized)
                {
                    // The lambda lets the descriptor create a VariationPoint that this reference
                    // owns.
                    variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this));
                }

                return variationPointDescriptor;
            }
        }

        /// <summary>
        /// Gets the split key that the ARXML of the element gives: the absolute path of its
        /// reference with the short label of its variation point, as <see cref="SplitKey"/> gives it.
        /// </summary>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            // The reference element becomes an absolute path through the owner, so the key matches
            // what SplitKey builds from AUTOSARReference.AbsolutePath(). A missing VARIATION-POINT
            // or SHORT-LABEL gives null for the label part.
            XNamespace ns = node.Name.Namespace;
            return JoinSplitKey(owner.ParseAbsoluteReferencePath(node.Element(ns + "BSW-MODULE-DESCRIPTION-REF")), node.Element(ns + "VARIATION-POINT")?.Element(ns + "SHORT-LABEL")?.Value);
        }

        public override string SplitKey()
        {
            // Without a variation point the label part is null, which is what ParseSplitKey gives
            // for a node without VARIATION-POINT.
            return JoinSplitKey(BswModuleDescriptionRef.AUTOSARReference.AbsolutePath(), VariationPoint.Value?.ShortLabel.Value);
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new BswModuleDescriptionRefConditional(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The protocol's answer decides whether a reference missing from this node clears the
            // current one. When it is false, the existing reference stays.
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XNamespace ns = node.Name.Namespace;
            XElement bswModuleDescriptionRef = node.Element(ns + "BSW-MODULE-DESCRIPTION-REF");
            if (bswModuleDescriptionRef != null)
            {
                // All parts read from the reference element are stored together through a single
                // Set call.
                string referenceBase = XmlReaderHelper.ReadObjectReferenceContent(bswModuleDescriptionRef, out string path, out string dest, out uint? keyOrder, out string id);
                BswModuleDescriptionRef.Set(referenceBase, path, dest, keyOrder, id);
            }
            else if (clearNonSplits)
            {
                BswModuleDescriptionRef.Clear();
            }

            // The variation point follows the same clearing rule through ReadCreateable.
            XmlReaderHelper.ReadCreateable(node.Element(ns + "VARIATION-POINT"), VariationPoint, ref atElement, protocol, clearNonSplits);
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // The incoming flag is replaced: it is true without a target file, for the main split
            // carrier's file, or when the element cannot be split.
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            // The incoming list is replaced with one that FillSplitKeyList fills with the
            // reference and the variation point, so both are written into every file.
            splitKeyList = new HashSet<IBaseDescriptor>();
            FillSplitKeyList(splitKeyList);
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (writeNonSplits || splitKeyList?.Contains(BswModuleDescriptionRef) == true)
            {
                XmlReaderHelper.WriteObjectReference(writer, BswModuleDescriptionRef.AUTOSARReference, "BSW-MODULE-DESCRIPTION-REF");
            }

            if (writeNonSplits || splitKeyList?.Contains(VariationPoint) == true)
            {
                XmlWriterHelper.WriteCreateable(writer, "VARIATION-POINT", VariationPoint.Value, autosarProjectFile, writeNonSplits);
            }
        }

        /// <summary>
        /// The reference and the variation point both belong to the split key, matching the two
        /// parts that SplitKey joins.
        /// </summary>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.FillSplitKeyList(splitKeyList);
            splitKeyList.Add(BswModuleDescriptionRef);
            splitKeyList.Add(VariationPoint);
        }

        /// <summary>
        /// The node holds non-split content when the base finds some, or when one of the two
        /// elements is present without being in the split key list.
        /// </summary>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            XNamespace ns = node.Name.Namespace;
            return base.HasNonSplits(node, splitKeyList)
                || new[] { "BSW-MODULE-DESCRIPTION-REF", "VARIATION-POINT" }.Any(name => !splitKeyList.Contains(name) && node.Element(ns + name) != null);
        }

        /// <summary>
        /// In memory, the reference counts when it is not empty and the variation point when it is
        /// set, each only if its descriptor is outside the split key list.
        /// </summary>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            return base.HasNonSplits(splitKeyList)
                || (!splitKeyList.Contains(BswModuleDescriptionRef) && !BswModuleDescriptionRef.AUTOSARReference.IsEmpty)
                || (!splitKeyList.Contains(VariationPoint) && VariationPoint.Value != null);
        }

        /// <summary>
        /// After the base clears its own properties, clears each of the two properties whose
        /// descriptor is not in the given list.
        /// </summary>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(BswModuleDescriptionRef))
            {
                BswModuleDescriptionRef.Clear();
            }

            if (!splitKeyList.Contains(VariationPoint))
            {
                VariationPoint.Clear();
            }
        }

        /// <summary>
        /// The variation point is kept as part of the key, but its own non-split properties are
        /// removed.
        /// </summary>
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            (VariationPoint.Value as ARObject)?.DeleteNonSplitProperties();
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            // The base result has to be a HashSet, or the cast throws. The variation point's short
            // label is added because the split key uses it.
            var descriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (VariationPoint.Value != null)
            {
                descriptors.Add(VariationPoint.Value.ShortLabel);
            }

            return descriptors;
        }

        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            // Stores a splittable element that already has an owner with Splittables before the
            // owner changes.
            if (Owner != null && IsSplitable)
            {
                Splittables.StoreForMove(this);
            }

            return base.TrySetOwner(value);
        }

        protected override void DeleteElement()
        {
            // Tells each referring project file that this element leaves its split assignment,
            // before the base deletes it.
            foreach (IAutosarProjectFile autosarProjectFile in GetAutosarProjectFileRefs())
            {
                autosarProjectFile.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            }

            base.DeleteElement();
        }
    }
}
