/*
 * Model element for a variable access of a BSW module entity that can be spread over split ARXML
 * files. It holds a variable reference, a list of partition references and an optional variation
 * point. Its split key comes from JoinSplitKey, both when parsed from XML and when taken from the
 * model. The variation point is added to the split key descriptors, so it is kept in every split
 * file, while the two references follow the non-split rules on read, write and delete. Moving and
 * deleting the element inform the split bookkeeping before the base class acts.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// An access of a BSW module entity (BSW-VARIABLE-ACCESS) to a variable
    /// (ACCESSED-VARIABLE-REF), limited to some partitions (CONTEXT-LIMITATION-REFS); it may exist
    /// in some variants only. Its split key is its short name with the short label of its variation
    /// point.
    /// </summary>
    public class BswVariableAccess : Referrable, IBswVariableAccess, ISplitCarrier
    {
        /// <summary>
        /// Static metadata shared by all instances; each string names the property it describes.
        /// </summary>
        private static readonly IPropertyDescriptorStatic AccessedVariableRefStatic = new PropertyDescriptorStatic("AccessedVariableRef");
        private static readonly IListDescriptorStatic ContextLimitationRefsStatic = new ListDescriptorStatic("ContextLimitationRefs");
        private static readonly IPropertyDescriptorStatic VariationPointStatic = new PropertyDescriptorStatic("VariationPoint");

        /// <summary>
        /// These descriptors are created lazily by the property getters below and stay null until
        /// first access.
        /// </summary>
        private ARPropertyDescriptor<IVariableDataPrototype> accessedVariableRefDescriptor;
        private ARListDescriptor<IBswDistinguishedPartition> contextLimitationRefsDescriptor;
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        public BswVariableAccess(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public BswVariableAccess(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected BswVariableAccess(BswVariableAccess source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public IARPropertyDescriptor<IVariableDataPrototype> AccessedVariableRef
        {
            get
            {
                accessedVariableRefDescriptor = accessedVariableRefDescriptor ?? new ARPropertyDescriptor<IVariableDataPrototype>();
                if (!accessedVariableRefDescriptor.IsInitialized)
                {
                    accessedVariableRefDescriptor.Initialize(this, AccessedVariableRefStatic);
                }

                return accessedVariableRefDescriptor;
            }
        }

        public IARListDescriptor<IBswDistinguishedPartition> ContextLimitationRefs
        {
            get
            {
                contextLimitationRefsDescriptor = contextLimitationRefsDescriptor ?? new ARListDescriptor<IBswDistinguishedPartition>();
                if (!contextLimitationRefsDescriptor.IsInitialized)
                {
                    // The list is bound once to this element with fixed settings. The same
                    // descriptor is returned afterwards, which the split-key HashSet lookups rely
                    // on.
                    contextLimitationRefsDescriptor.Initialize(this, ContextLimitationRefsStatic, true, 0, byte.MaxValue, true);
                }

                return contextLimitationRefsDescriptor;
            }
        }

        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!variationPointDescriptor.IsInitialized)
                {
                    // The factory lets the descriptor create, on demand, a VariationPoint owned by
                    // this access.
                    variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this));
                }

                return variationPointDescriptor;
            }
        }

        private static string DefaultName => "BswVariableAccess";

        /// <summary>
        /// Gets the split key that the ARXML of the element gives: its short name with the short label of
        /// its variation point, as <see cref="SplitKey"/> gives it for the element.
        /// </summary>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            XNamespace ns = node.Name.Namespace;
            // Missing elements pass null to JoinSplitKey, the same helper that SplitKey uses. A
            // key parsed from a file and a key taken from the loaded element are therefore built
            // by one rule.
            return JoinSplitKey(node.Element(ns + "SHORT-NAME")?.Value, node.Element(ns + "VARIATION-POINT")?.Element(ns + "SHORT-LABEL")?.Value);
        }

        public override string SplitKey()
        {
            // ShortLabel is read only when a variation point exists; otherwise null is passed as
            // the label.
            return JoinSplitKey(ShortName.Value, VariationPoint.Value?.ShortLabel.Value);
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new BswVariableAccess(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The caller's clearNonSplits is replaced by what HandleMainSplitCarrier returns. The
            // base reader and the variation point reader get that value too.
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XNamespace ns = node.Name.Namespace;
            XElement accessedVariableRef = node.Element(ns + "ACCESSED-VARIABLE-REF");
            if (accessedVariableRef != null)
            {
                string referenceBase = XmlReaderHelper.ReadObjectReferenceContent(accessedVariableRef, out string path, out string dest, out uint? keyOrder, out string id);
                AccessedVariableRef.Set(referenceBase, path, dest, keyOrder, id);
            }
            else if (clearNonSplits)
            {
                // When the element is missing, the reference is cleared only if clearNonSplits
                // holds; otherwise it keeps what was read before.
                AccessedVariableRef.Clear();
            }

            XElement contextLimitationRefs = node.Element(ns + "CONTEXT-LIMITATION-REFS");
            // The list is rebuilt when the element is present or clearing is due. For example,
            // with clearNonSplits true and no CONTEXT-LIMITATION-REFS element, the list is
            // cleared, the loop runs over an empty sequence, and the list ends up empty. With
            // clearNonSplits false and no element, the list is left untouched.
            if (contextLimitationRefs != null || clearNonSplits)
            {
                ContextLimitationRefs.Clear();
                foreach (XElement reference in contextLimitationRefs?.Elements(ns + "CONTEXT-LIMITATION-REF") ?? Enumerable.Empty<XElement>())
                {
                    string referenceBase = XmlReaderHelper.ReadObjectReferenceContent(reference, out string path, out string dest, out uint? keyOrder, out string id);
                    ContextLimitationRefs.Add(referenceBase, path, dest, keyOrder, id);
                }
            }

            // The variation point is read last, through its createable descriptor, using the same
            // clearing rule.
            XmlReaderHelper.ReadCreateable(node.Element(ns + "VARIATION-POINT"), VariationPoint, ref atElement, protocol, clearNonSplits);
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // Non-split content is written when no project file is given, when this file is the
            // main split carrier, or when the element is not splittable. The incoming values of
            // both parameters are replaced.
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            splitKeyList = new HashSet<IBaseDescriptor>();
            FillSplitKeyList(splitKeyList);
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (writeNonSplits)
            {
                XmlReaderHelper.WriteObjectReference(writer, AccessedVariableRef.AUTOSARReference, "ACCESSED-VARIABLE-REF");

                // The wrapper element is written only when the list is non-empty, with one
                // CONTEXT-LIMITATION-REF per reference.
                if (ContextLimitationRefs.Count > 0)
                {
                    writer.WriteStartElement("CONTEXT-LIMITATION-REFS");
                    foreach (AutosarReference reference in ContextLimitationRefs.AUTOSARReferences)
                    {
                        XmlReaderHelper.WriteObjectReference(writer, reference, "CONTEXT-LIMITATION-REF");
                    }

                    writer.WriteEndElement();
                }
            }

            // splitKeyList was just filled by FillSplitKeyList, which in this class adds
            // VariationPoint, so the variation point goes into every split file. writeNonSplits is
            // passed on to decide which of its own content is written.
            if (writeNonSplits || splitKeyList?.Contains(VariationPoint) == true)
            {
                XmlWriterHelper.WriteCreateable(writer, "VARIATION-POINT", VariationPoint.Value, autosarProjectFile, writeNonSplits);
            }
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.FillSplitKeyList(splitKeyList);
            // Making the variation point a split key keeps it out of the non-split checks and
            // deletion, since its short label is part of the split key.
            splitKeyList.Add(VariationPoint);
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            XNamespace ns = node.Name.Namespace;
            // True when the base finds non-split content, or when any of the three elements is
            // present in the XML under a name missing from the split key list.
            return base.HasNonSplits(node, splitKeyList)
                || new[] { "ACCESSED-VARIABLE-REF", "CONTEXT-LIMITATION-REFS", "VARIATION-POINT" }.Any(name => !splitKeyList.Contains(name) && node.Element(ns + name) != null);
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            // Applies the same test to model values: a property counts only if its descriptor is
            // not a split key and it holds a reference, a list entry or a variation point.
            return base.HasNonSplits(splitKeyList)
                || (!splitKeyList.Contains(AccessedVariableRef) && !AccessedVariableRef.AUTOSARReference.IsEmpty)
                || (!splitKeyList.Contains(ContextLimitationRefs) && ContextLimitationRefs.Count > 0)
                || (!splitKeyList.Contains(VariationPoint) && VariationPoint.Value != null);
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            // After the base has handled its own properties, each property whose descriptor is not
            // a split key is cleared.
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(AccessedVariableRef))
            {
                AccessedVariableRef.Clear();
            }

            if (!splitKeyList.Contains(ContextLimitationRefs))
            {
                ContextLimitationRefs.Clear();
            }

            if (!splitKeyList.Contains(VariationPoint))
            {
                VariationPoint.Clear();
            }
        }

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            // The variation point survives as a split key, so its own non-split properties are
            // removed afterwards, provided it exists and is an ARObject.
            base.DeleteNonSplitPropertiesSpecialHandling();
            (VariationPoint.Value as ARObject)?.DeleteNonSplitProperties();
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            // The cast relies on the base returning a HashSet. The variation point's ShortLabel
            // descriptor is added because a label change changes the split key.
            var descriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (VariationPoint.Value != null)
            {
                descriptors.Add(VariationPoint.Value.ShortLabel);
            }

            return descriptors;
        }

        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            // A splittable element that already has an owner is stored for the move before the
            // base changes the owner; the base's check result is returned unchanged.
            if (Owner != null && IsSplitable)
            {
                Splittables.StoreForMove(this);
            }

            return base.TrySetOwner(value);
        }

        protected override void DeleteElement()
        {
            // The project files are read and each one is sent a Remove split-assignment
            // notification before the base deletion runs.
            foreach (IAutosarProjectFile autosarProjectFile in GetAutosarProjectFileRefs())
            {
                autosarProjectFile.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            }

            base.DeleteElement();
        }
    }
}
