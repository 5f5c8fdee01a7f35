/*
 * Models an exclusive area whose only own property, the variation point, is also one of its split
 * keys. SplitKey combines the short name with the variation point's short label, and the label's
 * descriptor is added to the split-key notification descriptors. Reading and writing decide for
 * themselves whether this part carries non-split data. Moving to a new owner and deletion report
 * to the split bookkeeping before the base class acts.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior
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
    /// A part of a behavior (EXCLUSIVE-AREA) in which code must not be interrupted by other code
    /// that uses the same area; it may exist in some variants only.
    /// </summary>
    public class ExclusiveArea : Identifiable, IExclusiveArea, ISplitCarrier
    {
        private static readonly IPropertyDescriptorStatic VariationPointStatic = new PropertyDescriptorStatic("VariationPoint");

        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        public ExclusiveArea(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public ExclusiveArea(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected ExclusiveArea(ExclusiveArea source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!variationPointDescriptor.IsInitialized)
                {
                    variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this));
                }

                return variationPointDescriptor;
            }
        }

        private static string DefaultName => "ExclusiveArea";

        public override string SplitKey()
        {
            // Passes the short name and the variation point's short label, or null when there is
            // no variation point, so the key depends on both.
            return JoinSplitKey(ShortName.Value, VariationPoint.Value?.ShortLabel.Value);
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ExclusiveArea(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The protocol decides from the node whether this part carries non-split data,
            // replacing the caller's clearNonSplits.
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XNamespace ns = node.Name.Namespace;
            XmlReaderHelper.ReadCreateable(node.Element(ns + "VARIATION-POINT"), VariationPoint, ref atElement, protocol, clearNonSplits);
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // Replaces the caller's arguments: non-split data is written when there is no project
            // file, when that file is the main split carrier, or when the area is not splitable,
            // and the split key list is rebuilt.
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            splitKeyList = new HashSet<IBaseDescriptor>();
            FillSplitKeyList(splitKeyList);
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // FillSplitKeyList always adds VariationPoint, so the list contains it here and the
            // variation point is written into every part.
            if (writeNonSplits || splitKeyList?.Contains(VariationPoint) == true)
            {
                XmlWriterHelper.WriteCreateable(writer, "VARIATION-POINT", VariationPoint.Value, autosarProjectFile, writeNonSplits);
            }
        }

        /// <summary>
        /// Registers the variation point as a split key after the base class's keys, which exempts
        /// it from the non-split checks and deletion when that list is passed to them.
        /// </summary>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.FillSplitKeyList(splitKeyList);
            splitKeyList.Add(VariationPoint);
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            XNamespace ns = node.Name.Namespace;
            // VARIATION-POINT in the node counts as non-split data only when the split key names
            // do not include it.
            return base.HasNonSplits(node, splitKeyList)
                || new[] { "VARIATION-POINT" }.Any(name => !splitKeyList.Contains(name) && node.Element(ns + name) != null);
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            return base.HasNonSplits(splitKeyList)
                || (!splitKeyList.Contains(VariationPoint) && VariationPoint.Value != null);
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(VariationPoint))
            {
                VariationPoint.Clear();
            }
        }

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            // The variation point is kept as a split key, but its own non-split properties are
            // deleted; nothing happens when it is null or not an ARObject.
            base.DeleteNonSplitPropertiesSpecialHandling();
            (VariationPoint.Value as ARObject)?.DeleteNonSplitProperties();
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            // The cast requires the base class to return a HashSet<IBaseDescriptor>. The label
            // descriptor is added to that same set when a variation point exists, since SplitKey
            // reads the label.
            var descriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (VariationPoint.Value != null)
            {
                descriptors.Add(VariationPoint.Value.ShortLabel);
            }

            return descriptors;
        }

        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            // Only a move of a splitable area, where an owner is already set, is stored with
            // Splittables, and this happens before the base class changes the owner.
            if (Owner != null && IsSplitable)
            {
                Splittables.StoreForMove(this);
            }

            return base.TrySetOwner(value);
        }

        protected override void DeleteElement()
        {
            // Each referring project file gets a Remove split-assignment notification before the
            // base class deletes the area.
            foreach (IAutosarProjectFile autosarProjectFile in GetAutosarProjectFileRefs())
            {
                autosarProjectFile.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            }

            base.DeleteElement();
        }
    }
}
