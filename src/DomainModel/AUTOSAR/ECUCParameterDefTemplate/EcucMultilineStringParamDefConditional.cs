/*
 * Models one conditional variant of a multiline string parameter definition. The base class
 * handles the string content, and this class adds the variation point that limits where the
 * variant applies. The variant is keyed by that variation point's short label, which ParseSplitKey
 * reads from XML and SplitKey reads from the object, with null when there is no label. Reading and
 * writing handle the base content first and VARIATION-POINT second. The owning
 * EcucMultilineStringParamDef uses this key to match XML variants against existing ones.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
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
    /// One variant of the content of a multiline string parameter definition
    /// (ECUC-MULTILINE-STRING-PARAM-DEF-CONDITIONAL): default value, length limits and regular
    /// expression, read and written by the base class, valid where its variation point
    /// (VARIATION-POINT) applies. It is split by the short label of its variation point.
    /// </summary>
    public class EcucMultilineStringParamDefConditional : EcucAbstractStringParamDefContent, IEcucMultilineStringParamDefConditional, ISplitCarrier
    {
        /// <summary>
        /// One instance shared by all objects of this class, naming the VariationPoint property to
        /// its descriptor.
        /// </summary>
        private static readonly IPropertyDescriptorStatic VariationPointStatic = new PropertyDescriptorStatic("VariationPoint");

        /// <summary>
        /// Null until VariationPoint is first read.
        /// </summary>
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        /// <summary>
        /// Creates a variant under the given owner; its variation point is created only on demand
        /// through VariationPoint.
        /// </summary>
        public EcucMultilineStringParamDefConditional(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Copy constructor used by CreateElementForCopy; copying of the inherited content is left
        /// to the base.
        /// </summary>
        protected EcucMultilineStringParamDefConditional(EcucMultilineStringParamDefConditional source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                // Created and initialized once, on first access. The factory makes a
                // VariationPoint owned by this variant whenever the descriptor creates one.
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!variationPointDescriptor.IsInitialized)
                {
                    variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this), true, false, null, null);
                }

                return variationPointDescriptor;
            }
        }

        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            // Searches the node's own namespace; the result is null if VARIATION-POINT or
            // SHORT-LABEL is missing.
            return node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
        }

        public override string SplitKey()
        {
            // Null without a variation point. It has to agree with ParseSplitKey, because
            // EcucMultilineStringParamDef finds the existing variant for an XML node by the parsed
            // key.
            return VariationPoint.Value?.ShortLabel.Value;
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Uses the protected copy constructor so the base classes take part in the copy.
            return new EcucMultilineStringParamDefConditional(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // Ignores the flag passed in and uses the protocol's result for this node for both
            // reads below.
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XmlReaderHelper.ReadCreateable(node.Element(node.Name.Namespace + "VARIATION-POINT"), VariationPoint, ref atElement, protocol, clearNonSplits);
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // False only when writing a specific file that is not the main split carrier of a
            // splittable variant.
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            // A new set replaces the caller's, holding just the descriptors added by
            // FillSplitKeyList.
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // VariationPoint was just added to the set, so unless FillSplitKeyList is overridden
            // this condition always holds and the key-bearing variation point is written to every
            // file.
            if (writeNonSplits || splitKeyList.Contains(VariationPoint))
            {
                XmlWriterHelper.WriteCreateable(writer, "VARIATION-POINT", VariationPoint.Value, autosarProjectFile, writeNonSplits);
            }
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            // The split key is inside the variation point, so that property is registered instead
            // of a short name.
            splitKeyList.Add(VariationPoint);
        }

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            // Runs the base cleanup, then lets the variation point, when there is one, delete its
            // own non-split properties.
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            // Copies the base descriptors and adds the variation point's ShortLabel when present,
            // so a change to the label is reported as a split key change.
            var descriptors = new HashSet<IBaseDescriptor>(base.InternalReadableSplitKeyNotificationDescriptors());
            if (VariationPoint.Value != null)
            {
                descriptors.Add(VariationPoint.Value.ShortLabel);
            }

            return descriptors;
        }
    }
}
