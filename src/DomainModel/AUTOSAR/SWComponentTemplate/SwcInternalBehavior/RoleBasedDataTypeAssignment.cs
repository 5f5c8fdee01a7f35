/*
 * Binds an implementation data type to a role and maps it to ARXML as an element whose content can
 * be split over several project files. The role and the variation point form the split key:
 * SplitKey builds it from live values, and ParseSplitKey builds it from a node through the same
 * JoinSplitKey. The data type reference is a non-split property, and it is read and written only
 * when this file holds the main part. The split-related overrides (FillSplitKeyList, the two
 * HasNonSplits methods, InternalDeleteNonSplitProperties) all treat Role and VariationPoint as
 * keys and everything else as non-split, so a change to that split must be made in all of them
 * together.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// Assigns an implementation data type (USED-IMPLEMENTATION-DATA-TYPE-REF) to the role (ROLE)
    /// it plays in a service dependency. Its split key is its role with the short label of its
    /// variation point.
    /// </summary>
    public class RoleBasedDataTypeAssignment : ARObject, IRoleBasedDataTypeAssignment, ISplitCarrier
    {
        /// <summary>
        /// These static descriptors are shared by all instances and name the three properties the
        /// per-instance descriptors are bound to.
        /// </summary>
        private static readonly IPrimitiveDescriptorStatic RoleStatic = new PrimitiveDescriptorStatic("Role");
        private static readonly IPropertyDescriptorStatic UsedImplementationDataTypeRefStatic = new PropertyDescriptorStatic("UsedImplementationDataTypeRef");
        private static readonly IPropertyDescriptorStatic VariationPointStatic = new PropertyDescriptorStatic("VariationPoint");

        private PrimitiveDescriptor<string> roleDescriptor;
        private ARPropertyDescriptor<IAbstractImplementationDataType> usedImplementationDataTypeRefDescriptor;
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        public RoleBasedDataTypeAssignment(BaseElement owner)
            : base(owner)
        {
        }

        protected RoleBasedDataTypeAssignment(RoleBasedDataTypeAssignment source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public IPrimitiveDescriptor<string> Role
        {
            get
            {
                roleDescriptor = roleDescriptor ?? new PrimitiveDescriptor<string>();
                if (!roleDescriptor.IsInitialized)
                {
                    // A role is accepted only if it passes the pattern, a letter followed by
                    // letters, digits or underscores, and the length limit of 128. For example,
                    // "Buffer_1" satisfies the pattern.
                    roleDescriptor.Initialize(this, RoleStatic, true, false, value => value.StringConfirmsPattern("[a-zA-Z][a-zA-Z0-9_]*") && value.IsStringShorterThanSpecificLimit(128));
                }

                return roleDescriptor;
            }
        }

        public IARPropertyDescriptor<IAbstractImplementationDataType> UsedImplementationDataTypeRef
        {
            get
            {
                usedImplementationDataTypeRefDescriptor = usedImplementationDataTypeRefDescriptor ?? new ARPropertyDescriptor<IAbstractImplementationDataType>();
                if (!usedImplementationDataTypeRefDescriptor.IsInitialized)
                {
                    usedImplementationDataTypeRefDescriptor.Initialize(this, UsedImplementationDataTypeRefStatic);
                }

                return usedImplementationDataTypeRefDescriptor;
            }
        }

        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                // The factory passed here creates a VariationPoint owned by this element when one
                // is needed.
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!variationPointDescriptor.IsInitialized)
                {
                    variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this));
                }

                return variationPointDescriptor;
            }
        }

        /// <summary>
        /// Gets the split key that the ARXML of the element gives: its role with the short label
        /// of its variation point, as <see cref="SplitKey"/> gives it for the element.
        /// </summary>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            // Missing ROLE or SHORT-LABEL elements become null through the null-conditionals, so a
            // node without a variation point is keyed by its role alone, as JoinSplitKey(role,
            // null).
            XNamespace ns = node.Name.Namespace;
            return JoinSplitKey(node.Element(ns + "ROLE")?.Value, node.Element(ns + "VARIATION-POINT")?.Element(ns + "SHORT-LABEL")?.Value);
        }

        public override string SplitKey()
        {
            // This uses the same JoinSplitKey and the same two parts as ParseSplitKey, so the key
            // of an element in memory matches the key read from its ARXML. A missing variation
            // point gives null for the label.
            return JoinSplitKey(Role.Value, VariationPoint.Value?.ShortLabel.Value);
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new RoleBasedDataTypeAssignment(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The caller's clearNonSplits is replaced by what the protocol returns for this node,
            // so the protocol, not the caller, decides whether non-split properties are reset.
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XNamespace ns = node.Name.Namespace;
            XElement role = node.Element(ns + "ROLE");
            if (role != null || clearNonSplits)
            {
                Role.Set(string.IsNullOrEmpty(role?.Value) ? null : role.Value);
            }

            XElement usedImplementationDataTypeRef = node.Element(ns + "USED-IMPLEMENTATION-DATA-TYPE-REF");
            // A present reference always overwrites the current one; an absent one clears it only
            // when clearNonSplits is set, so a fragment from a non-main file keeps the existing
            // reference.
            if (usedImplementationDataTypeRef != null)
            {
                string referenceBase = XmlReaderHelper.ReadObjectReferenceContent(usedImplementationDataTypeRef, out string path, out string dest, out uint? keyOrder, out string id);
                UsedImplementationDataTypeRef.Set(referenceBase, path, dest, keyOrder, id);
            }
            else if (clearNonSplits)
            {
                UsedImplementationDataTypeRef.Clear();
            }

            // The variation point is read, created or cleared by ReadCreateable under the same
            // clearNonSplits rule.
            XmlReaderHelper.ReadCreateable(node.Element(ns + "VARIATION-POINT"), VariationPoint, ref atElement, protocol, clearNonSplits);
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // writeNonSplits is recomputed and the caller's value is ignored. It is true for a
            // write with no project file, for the main split carrier's file, or for an element
            // that is not splitable.
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            // The split key list is rebuilt from FillSplitKeyList, replacing whatever the caller
            // passed, so it always holds Role and VariationPoint here.
            splitKeyList = new HashSet<IBaseDescriptor>();
            FillSplitKeyList(splitKeyList);
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // ROLE and VARIATION-POINT are keys, so they are written into every file that holds
            // part of the element. The data type reference below goes only to the file that takes
            // non-splits, e.g. the main file of an element split over two files.
            if (writeNonSplits || splitKeyList?.Contains(Role) == true)
            {
                XmlWriterHelper.WriteOptionalElement(writer, "ROLE", Role.Value);
            }

            if (writeNonSplits)
            {
                XmlReaderHelper.WriteObjectReference(writer, UsedImplementationDataTypeRef.AUTOSARReference, "USED-IMPLEMENTATION-DATA-TYPE-REF");
            }

            if (writeNonSplits || splitKeyList?.Contains(VariationPoint) == true)
            {
                XmlWriterHelper.WriteCreateable(writer, "VARIATION-POINT", VariationPoint.Value, autosarProjectFile, writeNonSplits);
            }
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            // The key descriptors are Role and VariationPoint, added after whatever the base
            // contributes; they must match the parts that SplitKey joins.
            base.FillSplitKeyList(splitKeyList);
            splitKeyList.Add(Role);
            splitKeyList.Add(VariationPoint);
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            XNamespace ns = node.Name.Namespace;
            // Element names found in splitKeyList are skipped, so a fragment that holds only key
            // elements counts as having no non-split content.
            return base.HasNonSplits(node, splitKeyList)
                || new[] { "ROLE", "USED-IMPLEMENTATION-DATA-TYPE-REF", "VARIATION-POINT" }.Any(name => !splitKeyList.Contains(name) && node.Element(ns + name) != null);
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            // This is the in-memory counterpart of the XML check: it is true if any property
            // outside the key list holds a value, e.g. a non-empty data type reference.
            return base.HasNonSplits(splitKeyList)
                || (!splitKeyList.Contains(Role) && Role.Value != null)
                || (!splitKeyList.Contains(UsedImplementationDataTypeRef) && !UsedImplementationDataTypeRef.AUTOSARReference.IsEmpty)
                || (!splitKeyList.Contains(VariationPoint) && VariationPoint.Value != null);
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            // Each property not in the key list is cleared; with the list from FillSplitKeyList,
            // only the data type reference among this class's properties is cleared.
            if (!splitKeyList.Contains(Role))
            {
                Role.Clear();
            }

            if (!splitKeyList.Contains(UsedImplementationDataTypeRef))
            {
                UsedImplementationDataTypeRef.Clear();
            }

            if (!splitKeyList.Contains(VariationPoint))
            {
                VariationPoint.Clear();
            }
        }

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            // The variation point itself stays because it is a key, but its own non-split contents
            // are deleted through its DeleteNonSplitProperties after the base handling.
            base.DeleteNonSplitPropertiesSpecialHandling();
            (VariationPoint.Value as ARObject)?.DeleteNonSplitProperties();
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            // The cast needs the base to return a HashSet; the variation point's short label is
            // added because it feeds SplitKey, and nothing is added when there is no variation
            // point.
            var descriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (VariationPoint.Value != null)
            {
                descriptors.Add(VariationPoint.Value.ShortLabel);
            }

            return descriptors;
        }

        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            // A move of an already owned, splitable element is recorded with Splittables before
            // the base changes the owner.
            if (Owner != null && IsSplitable)
            {
                Splittables.StoreForMove(this);
            }

            return base.TrySetOwner(value);
        }

        protected override void DeleteElement()
        {
            // Every project file that refers to this element is told of its removal before the
            // base deletion runs.
            foreach (IAutosarProjectFile autosarProjectFile in GetAutosarProjectFileRefs())
            {
                autosarProjectFile.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            }

            base.DeleteElement();
        }
    }
}
