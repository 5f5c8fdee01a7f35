/*
 * Models a split carrier made of a validated symbol and an optional variation point, both held in
 * lazily built descriptors. Its split key comes from the short name and the variation point's
 * short label, computed from ARXML in ParseSplitKey and from the object in SplitKey, both through
 * JoinSplitKey. Reading first asks the read protocol whether missing non-split data should be
 * cleared. Writing decides for itself which file gets the non-split content and ignores the
 * caller's split key list. Symbol is never part of the split key, so it travels only with the
 * non-split properties and is cleared or checked accordingly.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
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
    /// A prefix that the BSW scheduler puts before the names of the scheduler APIs of a module's
    /// entities (BSW-SCHEDULER-NAME-PREFIX): a referrable element whose prefix is its symbol
    /// (SYMBOL, a C identifier), with a variation point (VARIATION-POINT). It is split by its short
    /// name and the short label of its variation point.
    /// </summary>
    public class BswSchedulerNamePrefix : Referrable, IBswSchedulerNamePrefix, ISplitCarrier
    {
        /// <summary>
        /// Shared by all instances and passed to each instance's Symbol descriptor on its first
        /// initialization.
        /// </summary>
        private static readonly IPrimitiveDescriptorStatic SymbolStatic = new PrimitiveDescriptorStatic("Symbol");
        private static readonly IPropertyDescriptorStatic VariationPointStatic = new PropertyDescriptorStatic("VariationPoint");

        /// <summary>
        /// Both descriptor fields stay null until their getters first run; the copy constructor
        /// does not set them either.
        /// </summary>
        private PrimitiveDescriptor<string> symbolDescriptor;
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        public BswSchedulerNamePrefix(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public BswSchedulerNamePrefix(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected BswSchedulerNamePrefix(BswSchedulerNamePrefix source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "BswSchedulerNamePrefix";

        /// <summary>
        /// Gets the prefix: a C identifier.
        /// </summary>
        public IPrimitiveDescriptor<string> Symbol
        {
            get
            {
                // Builds the descriptor once and initializes it only while IsInitialized is false,
                // so all reads share one object.
                symbolDescriptor = symbolDescriptor ?? new PrimitiveDescriptor<string>();
                if (!symbolDescriptor.IsInitialized)
                {
                    // The validator checks each value against a C identifier pattern: a letter or
                    // underscore, then any letters, digits or underscores.
                    symbolDescriptor.Initialize(this, SymbolStatic, true, false, value => value.StringConfirmsPattern("[a-zA-Z_][a-zA-Z0-9_]*"));
                }

                return symbolDescriptor;
            }
        }

        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!variationPointDescriptor.IsInitialized)
                {
                    // The lambda creates a VariationPoint owned by this prefix only when the
                    // descriptor calls it.
                    variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this), true, false, null, null);
                }

                return variationPointDescriptor;
            }
        }

        /// <summary>
        /// Computes the split key directly from ARXML without a filled object. It joins through the
        /// same JoinSplitKey as SplitKey, so a node and an existing prefix with equal name and
        /// label give equal keys.
        /// </summary>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            // Element returns null when SHORT-NAME, VARIATION-POINT or SHORT-LABEL is missing, and
            // that null goes on to JoinSplitKey.
            string shortName = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            string shortLabel = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            return JoinSplitKey(shortName, shortLabel);
        }

        public override string SplitKey()
        {
            // Gives the object side of the key that ParseSplitKey gives for its ARXML; a missing
            // variation point passes a null label.
            return JoinSplitKey(ShortName.Value, VariationPoint.Value?.ShortLabel.Value);
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new BswSchedulerNamePrefix(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The protocol's answer replaces the caller's clearNonSplits before anything is read,
            // so the base and every step below use the same decision.
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            // A present SYMBOL is stored with surrounding whitespace trimmed.
            XElement element = node.Element(node.Name.Namespace + "SYMBOL");
            if (element != null)
            {
                Symbol.Set(element.Value.Trim());
            }
            else if (clearNonSplits)
            {
                // An absent SYMBOL clears the value only when non-split data is being cleared, so
                // reading a split file without a symbol keeps the symbol read from another file.
                Symbol.Set(null);
            }

            // Read last, after the base elements and SYMBOL.
            XmlReaderHelper.ReadCreateable(node.Element(node.Name.Namespace + "VARIATION-POINT"), VariationPoint, ref atElement, protocol, clearNonSplits);
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // Non-split content is written when no project file is given, when that file is the
            // main split carrier, or when the prefix is not splitable.
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            // The caller's list is replaced by a fresh one holding ShortName and VariationPoint,
            // so the check below on Symbol depends only on writeNonSplits.
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (writeNonSplits || splitKeyList.Contains(Symbol))
            {
                XmlWriterHelper.WriteOptionalElement(writer, "SYMBOL", Symbol.Value);
            }

            // Always true with the list built above, since it holds VariationPoint; the variation
            // point is therefore written to every file.
            if (writeNonSplits || splitKeyList.Contains(VariationPoint))
            {
                XmlWriterHelper.WriteCreateable(writer, "VARIATION-POINT", VariationPoint.Value, autosarProjectFile, writeNonSplits);
            }
        }

        /// <summary>
        /// Does not call the base, so the list holds exactly these two descriptors, and Symbol
        /// never appears in it.
        /// </summary>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
            splitKeyList.Add(VariationPoint);
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            // Symbol is cleared unless the given list names it; lists filled by FillSplitKeyList
            // never do.
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(Symbol))
            {
                Symbol.Set(null);
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            // Checks raw XML: a SYMBOL child counts as non-split content unless the string list
            // names SYMBOL. Base checks come first and short-circuit.
            return base.HasNonSplits(node, splitKeyList)
                || (!splitKeyList.Contains("SYMBOL") && node.Element(node.Name.Namespace + "SYMBOL") != null);
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            // Same rule on the object: a non-null Symbol counts unless the descriptor list holds
            // it, and a null Symbol never counts.
            return base.HasNonSplits(splitKeyList) || (!splitKeyList.Contains(Symbol) && Symbol.Value != null);
        }

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            // Lets an existing variation point drop its own non-split properties; the
            // null-conditional call skips this when there is no variation point.
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            // Copies the base result into a new set instead of changing it. It then adds the short
            // label's descriptor, because that label is part of the split key.
            var descriptors = new HashSet<IBaseDescriptor>(base.InternalReadableSplitKeyNotificationDescriptors());
            if (VariationPoint.Value != null)
            {
                descriptors.Add(VariationPoint.Value.ShortLabel);
            }

            return descriptors;
        }
    }
}
