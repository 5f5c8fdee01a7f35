/*
 * Maps a software component runnable onto a BSW module entity and can be split across project
 * files, keyed by the short label of its variation point. The two references and the variation
 * point are lazy descriptors. Reading goes through the protocol's main split carrier handling,
 * which decides whether missing non-split values are cleared, and writing decides per file whether
 * the references are written or only the split part. FillSplitKeyList, HasNonSplits and
 * InternalDeleteNonSplitProperties together treat the variation point as the split part and the
 * two references as non-split data.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping
{
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// The mapping of a runnable entity of a software component onto an entity of a BSW module that
    /// runs in its place (SWC-BSW-RUNNABLE-MAPPING): the BSW entity (BSW-ENTITY-REF), the runnable
    /// entity (SWC-RUNNABLE-REF; runnable entities are not part of this model, so the reference
    /// stays a path unless an identifiable element stands at it) and the variation point
    /// (VARIATION-POINT). It is split by the short label of its variation point.
    /// </summary>
    public class SwcBswRunnableMapping : ARObject, ISwcBswRunnableMapping, ISplitCarrier
    {
        /// <summary>
        /// Per-type descriptors holding the property names that the instance descriptors are bound
        /// to.
        /// </summary>
        private static readonly IPropertyDescriptorStatic BswEntityRefStatic = new PropertyDescriptorStatic("BswEntityRef");
        private static readonly IPropertyDescriptorStatic SwcRunnableRefStatic = new PropertyDescriptorStatic("SwcRunnableRef");
        private static readonly IPropertyDescriptorStatic VariationPointStatic = new PropertyDescriptorStatic("VariationPoint");

        private ARPropertyDescriptor<IBswModuleEntity> bswEntityRefDescriptor;
        private ARPropertyDescriptor<IIdentifiable> swcRunnableRefDescriptor;
        /// <summary>
        /// Creatable descriptor; its value is built on demand by the factory given in the
        /// VariationPoint getter.
        /// </summary>
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        public SwcBswRunnableMapping(BaseElement owner)
            : base(owner)
        {
        }

        protected SwcBswRunnableMapping(SwcBswRunnableMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Created lazily like the other descriptors. BswEntityRef and SwcRunnableRef pass the same
        /// extra Initialize arguments.
        /// </summary>
        public IARPropertyDescriptor<IBswModuleEntity> BswEntityRef
        {
            get
            {
                bswEntityRefDescriptor = bswEntityRefDescriptor ?? new ARPropertyDescriptor<IBswModuleEntity>();
                if (!bswEntityRefDescriptor.IsInitialized)
                {
                    bswEntityRefDescriptor.Initialize(this, BswEntityRefStatic, true, false, false, false, null, null);
                }

                return bswEntityRefDescriptor;
            }
        }

        public IARPropertyDescriptor<IIdentifiable> SwcRunnableRef
        {
            get
            {
                swcRunnableRefDescriptor = swcRunnableRefDescriptor ?? new ARPropertyDescriptor<IIdentifiable>();
                if (!swcRunnableRefDescriptor.IsInitialized)
                {
                    swcRunnableRefDescriptor.Initialize(this, SwcRunnableRefStatic, true, false, false, false, null, null);
                }

                return swcRunnableRefDescriptor;
            }
        }

        /// <summary>
        /// The factory lambda builds a VariationPoint owned by this mapping whenever a value has to
        /// be created.
        /// </summary>
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!variationPointDescriptor.IsInitialized)
                {
                    variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this), true, false, null, null);
                }

                return variationPointDescriptor;
            }
        }

        /// <summary>
        /// Reads the split key straight from XML, before any object exists:
        /// VARIATION-POINT/SHORT-LABEL in the node's namespace. For example, a VARIATION-POINT
        /// whose SHORT-LABEL is A yields A. If VARIATION-POINT or SHORT-LABEL is missing, the
        /// null-conditional chain yields null.
        /// </summary>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            return node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
        }

        /// <summary>
        /// Model-side counterpart of ParseSplitKey, so an XML element and the object built from it
        /// give the same key. Returns null when there is no variation point.
        /// </summary>
        public override string SplitKey()
        {
            return VariationPoint.Value?.ShortLabel.Value;
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SwcBswRunnableMapping(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// HandleMainSplitCarrier replaces the caller's clearNonSplits, so the protocol alone
        /// decides whether absent references are cleared. A reference is cleared only when it is
        /// currently non-empty. The variation point is read last through ReadCreateable, with the
        /// same clearNonSplits.
        /// </summary>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement element;
            if ((element = node.Element(node.Name.Namespace + "BSW-ENTITY-REF")) != null)
            {
                string referenceBase = XmlReaderHelper.ReadObjectReferenceContent(element, out string path, out string dest, out uint? keyOrder, out string id);
                BswEntityRef.Set(referenceBase, path, dest, keyOrder, id);
            }
            else if (clearNonSplits && !BswEntityRef.AUTOSARReference.IsEmpty)
            {
                BswEntityRef.Clear();
            }

            if ((element = node.Element(node.Name.Namespace + "SWC-RUNNABLE-REF")) != null)
            {
                string referenceBase = XmlReaderHelper.ReadObjectReferenceContent(element, out string path, out string dest, out uint? keyOrder, out string id);
                SwcRunnableRef.Set(referenceBase, path, dest, keyOrder, id);
            }
            else if (clearNonSplits && !SwcRunnableRef.AUTOSARReference.IsEmpty)
            {
                SwcRunnableRef.Clear();
            }

            XmlReaderHelper.ReadCreateable(node.Element(node.Name.Namespace + "VARIATION-POINT"), VariationPoint, ref atElement, protocol, clearNonSplits);
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // Non-split data is written when no target file is given, when this file is the main
            // split carrier, or when the object is not splittable. The incoming splitKeyList is
            // replaced by a fresh set holding only VariationPoint. So for a secondary file of a
            // splittable mapping, writeNonSplits is false and only VARIATION-POINT is written,
            // without either reference.
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (writeNonSplits || splitKeyList.Contains(BswEntityRef))
            {
                XmlReaderHelper.WriteObjectReference(writer, BswEntityRef.AUTOSARReference, "BSW-ENTITY-REF");
            }

            if (writeNonSplits || splitKeyList.Contains(SwcRunnableRef))
            {
                XmlReaderHelper.WriteObjectReference(writer, SwcRunnableRef.AUTOSARReference, "SWC-RUNNABLE-REF");
            }

            if (writeNonSplits || splitKeyList.Contains(VariationPoint))
            {
                XmlWriterHelper.WriteCreateable(writer, "VARIATION-POINT", VariationPoint.Value, autosarProjectFile, writeNonSplits);
            }
        }

        /// <summary>
        /// Declares the variation point as the only split part; WriteToXml builds its set from
        /// here.
        /// </summary>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(VariationPoint);
        }

        /// <summary>
        /// After the base class handles its own data, clears each reference that is not listed in
        /// splitKeyList.
        /// </summary>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(BswEntityRef))
            {
                BswEntityRef.Clear();
            }

            if (!splitKeyList.Contains(SwcRunnableRef))
            {
                SwcRunnableRef.Clear();
            }
        }

        /// <summary>
        /// XML form of the check: true when the base reports non-split content, or when a reference
        /// element is present and its name is not listed as split.
        /// </summary>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            return base.HasNonSplits(node, splitKeyList)
                || (!splitKeyList.Contains("BSW-ENTITY-REF") && node.Element(node.Name.Namespace + "BSW-ENTITY-REF") != null)
                || (!splitKeyList.Contains("SWC-RUNNABLE-REF") && node.Element(node.Name.Namespace + "SWC-RUNNABLE-REF") != null);
        }

        /// <summary>
        /// Object form of the check: a reference counts as non-split content only when it is
        /// unlisted and holds a non-empty AUTOSAR reference.
        /// </summary>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            return base.HasNonSplits(splitKeyList)
                || (!splitKeyList.Contains(BswEntityRef) && !BswEntityRef.AUTOSARReference.IsEmpty)
                || (!splitKeyList.Contains(SwcRunnableRef) && !SwcRunnableRef.AUTOSARReference.IsEmpty);
        }

        /// <summary>
        /// After the base handling, a present variation point also removes its own non-split
        /// properties, because it is a separate object that clearing the references does not reach.
        /// </summary>
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
        }

        /// <summary>
        /// Adds the variation point's ShortLabel descriptor, since that label is the split key.
        /// With no variation point, only the base descriptors are returned.
        /// </summary>
        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var descriptors = new HashSet<IBaseDescriptor>(base.InternalReadableSplitKeyNotificationDescriptors());
            if (VariationPoint.Value != null)
            {
                descriptors.Add(VariationPoint.Value.ShortLabel);
            }

            return descriptors;
        }
    }
}
