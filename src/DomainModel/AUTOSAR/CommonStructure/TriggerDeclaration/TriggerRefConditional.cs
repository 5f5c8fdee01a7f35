/*
 * Models a conditional reference to a trigger that can be split across project files, with a
 * trigger reference and an optional variation point. Both properties form the split key.
 * ParseSplitKey builds the key from ARXML and SplitKey builds it from memory, and the two must
 * combine the same parts in the same order. Reading first decides, through the read protocol,
 * whether missing content clears properties. Writing recomputes which content belongs in the
 * target file and always puts both key properties into every file that holds the element. The
 * move, delete and notification overrides work as they do for Trigger.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration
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
    /// A reference to a trigger (TRIGGER-REF-CONDITIONAL) that may exist in some variants only. Its
    /// split key is the path of the trigger with the short label of its variation point.
    /// </summary>
    public class TriggerRefConditional : ARObject, ITriggerRefConditional, ISplitCarrier
    {
        /// <summary>
        /// Static descriptors shared by all instances; they name the properties when each instance
        /// initializes its own descriptors.
        /// </summary>
        private static readonly IPropertyDescriptorStatic TriggerRefStatic = new PropertyDescriptorStatic("TriggerRef");
        private static readonly IPropertyDescriptorStatic VariationPointStatic = new PropertyDescriptorStatic("VariationPoint");

        /// <summary>
        /// Both descriptors are created lazily by their getters and are null until first accessed,
        /// including in copies.
        /// </summary>
        private ARPropertyDescriptor<ITrigger> triggerRefDescriptor;
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        public TriggerRefConditional(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Used only by CreateElementForCopy; copying the state is left to the base constructor.
        /// </summary>
        protected TriggerRefConditional(TriggerRefConditional source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public IARPropertyDescriptor<ITrigger> TriggerRef
        {
            get
            {
                // Creates the reference descriptor on first access and initializes it once. It has
                // no factory, because a reference points to an existing trigger.
                triggerRefDescriptor = triggerRefDescriptor ?? new ARPropertyDescriptor<ITrigger>();
                if (!triggerRefDescriptor.IsInitialized)
                {
                    triggerRefDescriptor.Initialize(this, TriggerRefStatic);
                }

                return triggerRefDescriptor;
            }
        }

        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                // Creates the descriptor on first access; the factory builds a VariationPoint
                // owned by this reference when the value must be created.
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!variationPointDescriptor.IsInitialized)
                {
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
            XNamespace ns = node.Name.Namespace;
            // The first part is the absolute path resolved by the owner from TRIGGER-REF, and the
            // second is the SHORT-LABEL under VARIATION-POINT, or null when there is no variation
            // point.
            return JoinSplitKey(owner.ParseAbsoluteReferencePath(node.Element(ns + "TRIGGER-REF")), node.Element(ns + "VARIATION-POINT")?.Element(ns + "SHORT-LABEL")?.Value);
        }

        public override string SplitKey()
        {
            // Uses the absolute path of the stored reference, so an unresolved or changed
            // reference changes the key. This must mirror ParseSplitKey.
            return JoinSplitKey(TriggerRef.AUTOSARReference.AbsolutePath(), VariationPoint.Value?.ShortLabel.Value);
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new TriggerRefConditional(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The caller's clearNonSplits is replaced by the result of HandleMainSplitCarrier.
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XNamespace ns = node.Name.Namespace;
            // A present TRIGGER-REF always sets the reference from its path, destination, key
            // order and id.
            XElement triggerRef = node.Element(ns + "TRIGGER-REF");
            if (triggerRef != null)
            {
                string referenceBase = XmlReaderHelper.ReadObjectReferenceContent(triggerRef, out string path, out string dest, out uint? keyOrder, out string id);
                TriggerRef.Set(referenceBase, path, dest, keyOrder, id);
            }
            else if (clearNonSplits)
            {
                TriggerRef.Clear();
            }

            XmlReaderHelper.ReadCreateable(node.Element(ns + "VARIATION-POINT"), VariationPoint, ref atElement, protocol, clearNonSplits);
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // Non-split content goes into the output when no project file is given, when this file
            // is the main split carrier, or when the element is not splitable.
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            // A fresh set replaces the caller's list and holds the split-key descriptors of this
            // element.
            splitKeyList = new HashSet<IBaseDescriptor>();
            FillSplitKeyList(splitKeyList);
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // The trigger reference is in the split key list, so it is written into every file
            // that holds the element, secondary files included.
            if (writeNonSplits || splitKeyList?.Contains(TriggerRef) == true)
            {
                XmlReaderHelper.WriteObjectReference(writer, TriggerRef.AUTOSARReference, "TRIGGER-REF");
            }

            if (writeNonSplits || splitKeyList?.Contains(VariationPoint) == true)
            {
                XmlWriterHelper.WriteCreateable(writer, "VARIATION-POINT", VariationPoint.Value, autosarProjectFile, writeNonSplits);
            }
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.FillSplitKeyList(splitKeyList);
            // Both key parts are added: the reference path and the variation point whose label
            // goes into the key.
            splitKeyList.Add(TriggerRef);
            splitKeyList.Add(VariationPoint);
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            XNamespace ns = node.Name.Namespace;
            // Checks both child names: either one, when present in the node and not listed as a
            // split key, counts as non-split content.
            return base.HasNonSplits(node, splitKeyList)
                || new[] { "TRIGGER-REF", "VARIATION-POINT" }.Any(name => !splitKeyList.Contains(name) && node.Element(ns + name) != null);
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            // A reference counts as content when it is not empty, and a variation point when it
            // exists; either one outside the split key list makes the result true.
            return base.HasNonSplits(splitKeyList)
                || (!splitKeyList.Contains(TriggerRef) && !TriggerRef.AUTOSARReference.IsEmpty)
                || (!splitKeyList.Contains(VariationPoint) && VariationPoint.Value != null);
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            // Each property is cleared only when it is not part of the split key, so key content
            // survives pruning.
            if (!splitKeyList.Contains(TriggerRef))
            {
                TriggerRef.Clear();
            }

            if (!splitKeyList.Contains(VariationPoint))
            {
                VariationPoint.Clear();
            }
        }

        /// <summary>
        /// After the base handling, the variation point, if it is an ARObject, prunes its own
        /// non-split properties.
        /// </summary>
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            (VariationPoint.Value as ARObject)?.DeleteNonSplitProperties();
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            // Needs the base to return a HashSet; another type would make the cast throw.
            var descriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            // The short label descriptor is added only if a variation point exists at this moment.
            if (VariationPoint.Value != null)
            {
                descriptors.Add(VariationPoint.Value.ShortLabel);
            }

            return descriptors;
        }

        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            // An element that has an owner and is splitable is stored for a move before
            // re-parenting; a first assignment skips this.
            if (Owner != null && IsSplitable)
            {
                Splittables.StoreForMove(this);
            }

            return base.TrySetOwner(value);
        }

        protected override void DeleteElement()
        {
            // Each referring project file is told of the removal before the base deletion runs.
            foreach (IAutosarProjectFile autosarProjectFile in GetAutosarProjectFileRefs())
            {
                autosarProjectFile.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            }

            base.DeleteElement();
        }
    }
}
