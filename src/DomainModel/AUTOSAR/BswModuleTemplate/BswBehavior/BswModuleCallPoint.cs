/*
 * Extends Referrable with an optional variation point whose descriptor is built lazily and then
 * reused. XML reading and writing first delegate to the base, then handle VARIATION-POINT, so that
 * element follows the base content. The variation point also takes part in the split key and the
 * split key list, so two call points with equal base keys are told apart by their short label.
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
    /// A point where a BSW module entity calls an entry; it may exist in some variants only.
    /// Its split key is its short name with the short label of its variation point.
    /// </summary>
    public abstract class BswModuleCallPoint : Referrable, IBswModuleCallPoint
    {
        /// <summary>
        /// One static instance, named VariationPoint, is shared by all call points and handed to
        /// each instance's descriptor when that descriptor is initialized.
        /// </summary>
        private static readonly IPropertyDescriptorStatic VariationPointStatic = new PropertyDescriptorStatic("VariationPoint");
        /// <summary>
        /// Neither constructor sets this field, copies included; it stays null until the getter
        /// first runs.
        /// </summary>
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        protected BswModuleCallPoint(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected BswModuleCallPoint(BswModuleCallPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                // Creates the descriptor once, then initializes it only while IsInitialized is
                // false. Repeated reads therefore return the same object, already bound to this
                // call point.
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!variationPointDescriptor.IsInitialized)
                {
                    // The lambda creates a VariationPoint owned by this call point only when the
                    // descriptor calls it, not now.
                    variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this));
                }

                return variationPointDescriptor;
            }
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            // Runs after the base read has advanced atElement. When the node has no
            // VARIATION-POINT child, Element returns null and the helper receives null with
            // clearNonSplits unchanged.
            XmlReaderHelper.ReadCreateable(node.Element(node.Name.Namespace + "VARIATION-POINT"), VariationPoint, ref atElement, protocol, clearNonSplits);
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // The == true test makes a null split key list count as not containing the descriptor,
            // so then only writeNonSplits decides.
            if (writeNonSplits || splitKeyList?.Contains(VariationPoint) == true)
            {
                XmlWriterHelper.WriteCreateable(writer, "VARIATION-POINT", VariationPoint.Value, autosarProjectFile, writeNonSplits);
            }
        }

        public override string SplitKey()
        {
            // Example: a base key of Call1 with label A gives Call1,A. A missing variation point
            // or a null or empty label leaves the base key unchanged.
            string label = VariationPoint.Value?.ShortLabel.Value;
            return string.IsNullOrEmpty(label) ? base.SplitKey() : base.SplitKey() + "," + label;
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.FillSplitKeyList(splitKeyList);
            // Any list filled through this method then passes the check in WriteToXml, so the
            // variation point is written even when non-split properties are not.
            splitKeyList.Add(VariationPoint);
        }
    }
}
