/*
 * Holds a role name and an optional variation point, and these two values, joined by JoinSplitKey,
 * form the key that places an assignment in split project files. SplitKey builds the key from the
 * live descriptors and ParseSplitKey builds it from raw ARXML, so both must read the same two
 * values for file content to match an element. Reading and writing each work out first whether
 * non-split content belongs to the current file, while moves and deletion report to the split
 * bookkeeping.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// Assigns a data object to the role it plays in a service dependency. It is split over
    /// AUTOSAR project files by its role and the short label of its variation point.
    /// </summary>
    public class RoleBasedDataAssignment : ARObject, IRoleBasedDataAssignment, ISplitCarrier
    {
        /// <summary>
        /// Static descriptors are shared by every instance and name the two properties; the
        /// per-instance descriptors below bind them to this element.
        /// </summary>
        private static readonly IPrimitiveDescriptorStatic RoleStatic = new PrimitiveDescriptorStatic("Role");
        private static readonly IPropertyDescriptorStatic VariationPointStatic = new PropertyDescriptorStatic("VariationPoint");

        /// <summary>
        /// Created on first access through the properties, so read Role and VariationPoint through
        /// their getters, never these fields.
        /// </summary>
        private PrimitiveDescriptor<string> roleDescriptor;
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        public RoleBasedDataAssignment(BaseElement owner)
            : base(owner)
        {
        }

        protected RoleBasedDataAssignment(RoleBasedDataAssignment source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public IPrimitiveDescriptor<string> Role
        {
            get
            {
                // Creates and initializes the descriptor once; the validator accepts a value that
                // passes the pattern check for a letter followed by letters, digits or
                // underscores, and the length check against 128.
                roleDescriptor = roleDescriptor ?? new PrimitiveDescriptor<string>();
                if (!roleDescriptor.IsInitialized)
                {
                    roleDescriptor.Initialize(this, RoleStatic, true, false, value => value.StringConfirmsPattern("[a-zA-Z][a-zA-Z0-9_]*") && value.IsStringShorterThanSpecificLimit(128));
                }

                return roleDescriptor;
            }
        }

        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!variationPointDescriptor.IsInitialized)
                {
                    // The factory makes a VariationPoint owned by this assignment when the
                    // descriptor needs to create a value.
                    variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this));
                }

                return variationPointDescriptor;
            }
        }

        /// <summary>
        /// Gets the split key that the ARXML of an assignment gives: its role and the short label
        /// of its variation point, as <see cref="SplitKey"/> gives it for the element.
        /// </summary>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            // Reads the child elements in the node's own namespace; a missing ROLE or missing
            // VARIATION-POINT or SHORT-LABEL gives null for that part, matching what SplitKey
            // gives for an unset value.
            XNamespace ns = node.Name.Namespace;
            return JoinSplitKey(node.Element(ns + "ROLE")?.Value, node.Element(ns + "VARIATION-POINT")?.Element(ns + "SHORT-LABEL")?.Value);
        }

        public override string SplitKey()
        {
            // With no variation point the second part is null, so an element with only a role keys
            // the same as ARXML with no VARIATION-POINT.
            return JoinSplitKey(Role.Value, VariationPoint.Value?.ShortLabel.Value);
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new RoleBasedDataAssignment(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The incoming flag is replaced by what the protocol decides for this split carrier,
            // so the caller's value is not used.
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XNamespace ns = node.Name.Namespace;
            XElement role = node.Element(ns + "ROLE");
            // A missing ROLE leaves Role as it is unless non-split data is being cleared; then, as
            // for an empty ROLE, Role becomes null.
            if (role != null || clearNonSplits)
            {
                Role.Set(string.IsNullOrEmpty(role?.Value) ? null : role.Value);
            }

            XmlReaderHelper.ReadCreateable(node.Element(ns + "VARIATION-POINT"), VariationPoint, ref atElement, protocol, clearNonSplits);
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // Non-split content is written when there is no target file, when the target is the
            // main split carrier, or when the element can't be split.
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            // The key list is rebuilt from this element, replacing the one the caller passed,
            // before the base writes its part.
            splitKeyList = new HashSet<IBaseDescriptor>();
            FillSplitKeyList(splitKeyList);
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            XmlWriterHelper.WriteOptionalElement(writer, "ROLE", Role.Value);
            XmlWriterHelper.WriteCreateable(writer, "VARIATION-POINT", VariationPoint.Value, autosarProjectFile, writeNonSplits);
        }

        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            // Only an element that already has an owner and can be split is stored for the move,
            // before the base changes the owner.
            if (Owner != null && IsSplitable)
            {
                Splittables.StoreForMove(this);
            }

            return base.TrySetOwner(value);
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.FillSplitKeyList(splitKeyList);
            // Role and VariationPoint are the descriptors the split key is built from.
            splitKeyList.Add(Role);
            splitKeyList.Add(VariationPoint);
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            // The cast needs the base to return a HashSet; the short label is added so a change to
            // it, which alters the split key, is reported.
            var descriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (VariationPoint.Value != null)
            {
                descriptors.Add(VariationPoint.Value.ShortLabel);
            }

            return descriptors;
        }

        protected override void DeleteElement()
        {
            // Each referencing project file is told of the removal before the base deletes the
            // element, while the element is still intact.
            foreach (IAutosarProjectFile autosarProjectFile in GetAutosarProjectFileRefs())
            {
                autosarProjectFile.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            }

            base.DeleteElement();
        }
    }
}
