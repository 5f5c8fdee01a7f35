/*
 * Models an identifiable BSW internal triggering point with two own properties: a string
 * implementation policy checked against a fixed list of literals, and an optional variation point.
 * It also lets the element be split across ARXML files. Both descriptors are created and bound on
 * first access. The short name and the variation point's short label form the split key. The
 * policy is non-split content, so it is read, written, tested and cleared only under the non-split
 * rules. The policy descriptor is bound with CheckSwImplPolicy as its check.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using System.Collections.Generic;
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
    /// A point in a BSW module where the module raises a trigger that only the module itself
    /// receives (BSW-INTERNAL-TRIGGERING-POINT): its implementation policy (SW-IMPL-POLICY, kept as
    /// the ARXML literal) and its variation point (VARIATION-POINT). It is split by its short name
    /// and the short label of its variation point.
    /// </summary>
    public class BswInternalTriggeringPoint : Identifiable, IBswInternalTriggeringPoint, ISplitCarrier
    {
        /// <summary>
        /// Metadata keys shared by every instance; each instance binds its lazily created
        /// descriptors to them.
        /// </summary>
        private static readonly IPrimitiveDescriptorStatic SwImplPolicyStatic = new PrimitiveDescriptorStatic("SwImplPolicy");
        private static readonly IPropertyDescriptorStatic VariationPointStatic = new PropertyDescriptorStatic("VariationPoint");
        /// <summary>
        /// Besides null, these are the only values CheckSwImplPolicy accepts; they are matched
        /// exactly and case-sensitively, and they are also listed in its error message.
        /// </summary>
        private static readonly string[] SwImplPolicyLiterals = { "CONST", "FIXED", "MEASUREMENT-POINT", "QUEUED", "STANDARD" };

        /// <summary>
        /// Both descriptors stay null until their property is first read; the copy constructor does
        /// not set them, so a copy binds its own.
        /// </summary>
        private PrimitiveDescriptor<string> swImplPolicyDescriptor;
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        public BswInternalTriggeringPoint(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public BswInternalTriggeringPoint(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected BswInternalTriggeringPoint(BswInternalTriggeringPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "BswInternalTriggeringPoint";

        /// <summary>
        /// Gets the implementation policy: null, or one of the ARXML literals CONST, FIXED,
        /// MEASUREMENT-POINT, QUEUED and STANDARD.
        /// </summary>
        public IPrimitiveDescriptor<string> SwImplPolicy
        {
            get
            {
                swImplPolicyDescriptor = swImplPolicyDescriptor ?? new PrimitiveDescriptor<string>();
                if (!swImplPolicyDescriptor.IsInitialized)
                {
                    // Bound once, with CheckSwImplPolicy passed as the check for this descriptor.
                    swImplPolicyDescriptor.Initialize(this, SwImplPolicyStatic, true, false, CheckSwImplPolicy);
                }

                return swImplPolicyDescriptor;
            }
        }

        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!variationPointDescriptor.IsInitialized)
                {
                    // Created lazily in the same way as SwImplPolicy; the factory makes a
                    // VariationPoint owned by this element.
                    variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this), true, false, null, null);
                }

                return variationPointDescriptor;
            }
        }

        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            // Reads straight from the XML: a missing SHORT-NAME or SHORT-LABEL gives null for that
            // part, just as SplitKey does when no variation point is set.
            string shortName = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            string shortLabel = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            return JoinSplitKey(shortName, shortLabel);
        }

        public override string SplitKey()
        {
            return JoinSplitKey(ShortName.Value, VariationPoint.Value?.ShortLabel.Value);
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new BswInternalTriggeringPoint(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The protocol's answer replaces the caller's flag and decides whether absent content
            // is cleared, for the base, the policy and the variation point alike.
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement element = node.Element(node.Name.Namespace + "SW-IMPL-POLICY");
            if (element != null)
            {
                // Whitespace around the literal is trimmed, so " QUEUED " is stored as "QUEUED"
                // and passes the check.
                SwImplPolicy.Set(element.Value.Trim());
            }
            else if (clearNonSplits)
            {
                // When the element is absent and clearNonSplits is false, the current policy is
                // kept, so a file part without the policy does not wipe it.
                SwImplPolicy.Set(null);
            }

            XmlReaderHelper.ReadCreateable(node.Element(node.Name.Namespace + "VARIATION-POINT"), VariationPoint, ref atElement, protocol, clearNonSplits);
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // Non-split content is written when no target file is given, into the main split
            // carrier, or for an element that cannot be split.
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            // The incoming set is replaced by this element's own keys, ShortName and
            // VariationPoint.
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // SwImplPolicy is not among the keys that FillSplitKeyList adds, so the policy is
            // written only when writeNonSplits is true.
            if (writeNonSplits || splitKeyList.Contains(SwImplPolicy))
            {
                XmlWriterHelper.WriteOptionalElement(writer, "SW-IMPL-POLICY", SwImplPolicy.Value);
            }

            // VariationPoint is a key, so it is written into every file part.
            if (writeNonSplits || splitKeyList.Contains(VariationPoint))
            {
                XmlWriterHelper.WriteCreateable(writer, "VARIATION-POINT", VariationPoint.Value, autosarProjectFile, writeNonSplits);
            }
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            // The key set is built here from ShortName and VariationPoint alone, without calling
            // base.FillSplitKeyList; these are the two parts of SplitKey.
            splitKeyList.Add(ShortName);
            splitKeyList.Add(VariationPoint);
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            // Only the policy is cleared here. The variation point is a key and stays, and its own
            // non-split content is handled in DeleteNonSplitPropertiesSpecialHandling.
            if (!splitKeyList.Contains(SwImplPolicy))
            {
                SwImplPolicy.Set(null);
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            // XML-side test by element name: a present SW-IMPL-POLICY counts as non-split content
            // unless that name is in splitKeyList.
            return base.HasNonSplits(node, splitKeyList)
                || (!splitKeyList.Contains("SW-IMPL-POLICY") && node.Element(node.Name.Namespace + "SW-IMPL-POLICY") != null);
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            // Model-side test: a non-null policy counts as non-split content unless its descriptor
            // is a key.
            return base.HasNonSplits(splitKeyList) || (!splitKeyList.Contains(SwImplPolicy) && SwImplPolicy.Value != null);
        }

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            // The base handling runs first, and then the variation point drops its own non-split
            // content. The direct cast passes null through and skips the call, but a non-null
            // value that is not an ARObject throws InvalidCastException.
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            // Copies the base result into a new set, so any enumerable from the base works. It
            // then adds the variation point's ShortLabel, which is a part of the split key.
            var descriptors = new HashSet<IBaseDescriptor>(base.InternalReadableSplitKeyNotificationDescriptors());
            if (VariationPoint.Value != null)
            {
                descriptors.Add(VariationPoint.Value.ShortLabel);
            }

            return descriptors;
        }

        private static ElementCheckResult CheckSwImplPolicy(string value)
        {
            // Null means no policy and passes; any other value must equal one of the literals
            // exactly, using ordinal, case-sensitive string equality.
            if (value == null || SwImplPolicyLiterals.Contains(value))
            {
                return ElementCheckResult.Empty;
            }

            // For "queued" the message reads: 'queued' is not an implementation policy; expected
            // one of CONST, FIXED, MEASUREMENT-POINT, QUEUED, STANDARD.
            return ElementCheckResult.Fail($"'{value}' is not an implementation policy; expected one of {string.Join(", ", SwImplPolicyLiterals)}.");
        }
    }
}
