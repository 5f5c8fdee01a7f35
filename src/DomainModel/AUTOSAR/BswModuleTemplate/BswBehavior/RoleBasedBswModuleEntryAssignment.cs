using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using torneTec.SystemDesk.DomainModel.SoftwareSystems;
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    /// <summary>
    /// Assigns a BswModuleEntry to its role
    /// </summary>
    /// <seealso cref="ARObject" />
    /// <seealso cref="IRoleBasedBswModuleEntryAssignment" />
    [DataContract(IsReference = true)]
    [ContextID(Context.SoftwareModels, 1000, 126)]
    public class RoleBasedBswModuleEntryAssignment : ARObject, IRoleBasedBswModuleEntryAssignment, IEntityInRootAutosar, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, ISplitCarrier, ISplittable
    {
        #region Attributes

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCodeAttribute("AR", "")]
        private PrimitiveDescriptor<string> roleBlueprintValueDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCodeAttribute("AR", "")]
        private PrimitiveDescriptor<string> roleNamePatternDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 0x7FFFFFFC)]
        [GeneratedCodeAttribute("AR", "")]
        private ARPropertyDescriptor<IBswModuleEntry> assignedEntryRefDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCodeAttribute("AR", "")]
        private PrimitiveDescriptor<string> roleDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCodeAttribute("AR", "")]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;
        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;
        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;
        #endregion Attributes

        #region Constructors
        /// <summary> Primary constructor </summary>
        [GeneratedCodeAttribute("AR", "")]
        public RoleBasedBswModuleEntryAssignment(BaseElement owner) : base(owner)
        {
        }
        /// <summary> Copy constructor </summary>
        [GeneratedCodeAttribute("AR", "")]
        protected RoleBasedBswModuleEntryAssignment(RoleBasedBswModuleEntryAssignment source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }
        #endregion Constructors

        #region Properties

        /// <summary> Access descriptor for property RoleBlueprintValue. For more information, see <see cref="IRoleBasedBswModuleEntryAssignment.RoleBlueprintValue" />. </summary>
        [GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<string> RoleBlueprintValue
        {
            get
            {
                roleBlueprintValueDescriptor = roleBlueprintValueDescriptor ?? new PrimitiveDescriptor<string>();
                if (!roleBlueprintValueDescriptor.IsInitialized)
                {
                    roleBlueprintValueDescriptor.Initialize(this, RoleBlueprintValueStatic, true, false);
                }

                return roleBlueprintValueDescriptor;
            }
        }
        /// <summary> Static access to the meta information of property RoleBlueprintValue. For more information, see <see cref="IRoleBasedBswModuleEntryAssignment.RoleBlueprintValue" />, <see cref="IBaseDescriptor.Info" />. </summary>
        [GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic RoleBlueprintValueStatic
        {
            get
            {
                return RoleBasedBswModuleEntryAssignmentStatic.RoleBlueprintValue ?? (RoleBasedBswModuleEntryAssignmentStatic.RoleBlueprintValue = new PrimitiveDescriptorStatic("RoleBlueprintValue"));
            }
        }
        /// <summary> Access descriptor for property RoleNamePattern. For more information, see <see cref="IRoleBasedBswModuleEntryAssignment.RoleNamePattern" />. </summary>
        [GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<string> RoleNamePattern
        {
            get
            {
                roleNamePatternDescriptor = roleNamePatternDescriptor ?? new PrimitiveDescriptor<string>();
                if (!roleNamePatternDescriptor.IsInitialized)
                {
                    roleNamePatternDescriptor.Initialize(this, RoleNamePatternStatic, true, false);
                }

                return roleNamePatternDescriptor;
            }
        }
        /// <summary> Static access to the meta information of property RoleNamePattern. For more information, see <see cref="IRoleBasedBswModuleEntryAssignment.RoleNamePattern" />, <see cref="IBaseDescriptor.Info" />. </summary>
        [GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic RoleNamePatternStatic
        {
            get
            {
                return RoleBasedBswModuleEntryAssignmentStatic.RoleNamePattern ?? (RoleBasedBswModuleEntryAssignmentStatic.RoleNamePattern = new PrimitiveDescriptorStatic("RoleNamePattern"));
            }
        }
        /// <summary> Access descriptor for property AssignedEntryRef. For more information, see <see cref="IRoleBasedBswModuleEntryAssignment.AssignedEntryRef" />. </summary>
        [GeneratedCodeAttribute("AR", "")]
        public IARPropertyDescriptor<IBswModuleEntry> AssignedEntryRef
        {
            get
            {
                assignedEntryRefDescriptor = assignedEntryRefDescriptor ?? new ARPropertyDescriptor<IBswModuleEntry>();
                if (!assignedEntryRefDescriptor.IsInitialized)
                {
                    assignedEntryRefDescriptor.Initialize(this, AssignedEntryRefStatic, true, false, false, false);
                }

                return assignedEntryRefDescriptor;
            }
        }
        /// <summary> Static access to the meta information of property AssignedEntryRef. For more information, see <see cref="IRoleBasedBswModuleEntryAssignment.AssignedEntryRef" />, <see cref="IBaseDescriptor.Info" />. </summary>
        [GeneratedCodeAttribute("AR", "")]
        public static IPropertyDescriptorStatic AssignedEntryRefStatic
        {
            get
            {
                return RoleBasedBswModuleEntryAssignmentStatic.AssignedEntryRef ?? (RoleBasedBswModuleEntryAssignmentStatic.AssignedEntryRef = new PropertyDescriptorStatic("AssignedEntryRef"));
            }
        }
        /// <summary> Access descriptor for property Role. For more information, see <see cref="IRoleBasedBswModuleEntryAssignment.Role" />. </summary>
        [GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<string> Role
        {
            get
            {
                roleDescriptor = roleDescriptor ?? new PrimitiveDescriptor<string>();
                if (!roleDescriptor.IsInitialized)
                {
                    roleDescriptor.Initialize(this, RoleStatic, true, false, value =>
                    {
                        return ElementCheckResultHelper.StringConfirmsPattern(value, "([a-zA-Z][a-zA-Z0-9_]*)?") && ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128);
                    });
                }

                return roleDescriptor;
            }
        }
        /// <summary> Static access to the meta information of property Role. For more information, see <see cref="IRoleBasedBswModuleEntryAssignment.Role" />, <see cref="IBaseDescriptor.Info" />. </summary>
        [GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic RoleStatic
        {
            get
            {
                return RoleBasedBswModuleEntryAssignmentStatic.Role ?? (RoleBasedBswModuleEntryAssignmentStatic.Role = new PrimitiveDescriptorStatic("Role"));
            }
        }
        /// <summary> Access descriptor for property VariationPoint. For more information, see <see cref="IRoleBasedBswModuleEntryAssignment.VariationPoint" />. </summary>
        [GeneratedCodeAttribute("AR", "")]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!variationPointDescriptor.IsInitialized)
                {
                    variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this), true, false);
                }

                return variationPointDescriptor;
            }
        }
        /// <summary> Static access to the meta information of property VariationPoint. For more information, see <see cref="IRoleBasedBswModuleEntryAssignment.VariationPoint" />, <see cref="IBaseDescriptor.Info" />. </summary>
        [GeneratedCodeAttribute("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic
        {
            get
            {
                return RoleBasedBswModuleEntryAssignmentStatic.VariationPoint ?? (RoleBasedBswModuleEntryAssignmentStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint"));
            }
        }
        #endregion Properties

        /// <summary> Overriden method to create element for copying. The method is used by protocol copy and deep copy. </summary>
        /// <param name="newOwner"> Owner existing in the target structure after copying </param>
        /// <param name="copyProtocol"> Copy protocol </param>
        /// <returns> New instance of a copied element </returns>
        [GeneratedCodeAttribute("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new RoleBasedBswModuleEntryAssignment(this, newOwner, copyProtocol);
        }

        /// <summary> Reads element from XML </summary>
        /// <param name="node"> XML element node </param>
        /// <param name="atElement"> Amount of elements processed; used for progress bar </param>
        /// <param name="protocol"> XML reader protocol; used to reference data across documents </param>
        /// <param name="clearNonSplits"> If true, clears any non-split properties that are not stored in this autosar project file </param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            // Call base for parsing of inherited items (e.g. short name)
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XAttribute attr;
            if((attr = node.Element(node.Name.Namespace + "ROLE")?.Attribute("BLUEPRINT-VALUE")) != null)
            {
                RoleBlueprintValue.Set((string)attr);
            }
            else if (clearNonSplits)
            {
                RoleBlueprintValue.Set(null);
            }

            if((attr = node.Element(node.Name.Namespace + "ROLE")?.Attribute("NAME-PATTERN")) != null)
            {
                RoleNamePattern.Set((string)attr);
            }
            else if (clearNonSplits)
            {
                RoleNamePattern.Set(null);
            }

            XElement child;
            if((child = node.Element(node.Name.Namespace + "ASSIGNED-ENTRY-REF")) != null)
            {
                string path;
                string dest;
                uint? keyOrder;
                string id;
                string referenceBase = XmlReaderHelper.ReadObjectReferenceContent(child, out path, out dest, out keyOrder, out id);
                AssignedEntryRef.Set(referenceBase, path, dest, keyOrder, id);
            }
            else if (clearNonSplits && AssignedEntryRef.Value != null)
            {
                AssignedEntryRef.Clear();
            }

            if((child = node.Element(node.Name.Namespace + "ROLE")) != null)
            {
                if((attr = child.Attribute("BLUEPRINT-VALUE")) != null)
                {
                    RoleBlueprintValue.Set((string)attr);
                }
                else if (clearNonSplits)
                {
                    RoleBlueprintValue.Set(null);
                }

                if((attr = child.Attribute("NAME-PATTERN")) != null)
                {
                    RoleNamePattern.Set((string)attr);
                }
                else if (clearNonSplits)
                {
                    RoleNamePattern.Set(null);
                }

                Role.Set(child.Value == string.Empty ? null : child.Value);
            }
            else if (clearNonSplits)
            {
                Role.Set(null);
            }

            if((child = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
            {
                if(VariationPoint.Value == null)
                {
                    VariationPoint.SetNew(false);
                }

                ((ARObject)VariationPoint.Value).ReadFromXml(child, ref atElement, protocol);
            }
            else if (clearNonSplits && VariationPoint.Value != null)
            {
                VariationPoint.Clear();
            }
        }

        /// <summary> Write to XML </summary>
        /// <param name="writer"> XmlWriter </param>
        /// <param name="autosarProjectFile"> Autosar project file to write this entity into </param>
        /// <param name="writeNonSplits"> If true, all child elements (even if not in splitKeyList) will be written to the stream </param>
        /// <param name="splitKeyList"> A list of descriptors to be written. </param>
        [GeneratedCodeAttribute("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            splitKeyList = new HashSet<IBaseDescriptor>();
            FillSplitKeyList(splitKeyList);
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if(!string.IsNullOrEmpty(AssignedEntryRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(AssignedEntryRef)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, AssignedEntryRef.AUTOSARReference, "ASSIGNED-ENTRY-REF");
                }
            }

            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Role)))
            {
                if (!string.IsNullOrEmpty(RoleBlueprintValue.Value) || !string.IsNullOrEmpty(RoleNamePattern.Value))
                {
                    if (XmlWriterHelper.CanWriteStringElementWithDependentAttributes(Role, "[a-zA-Z][a-zA-Z0-9_]*", RoleBlueprintValue, RoleNamePattern))
                    {
                        writer.WriteStartElement("ROLE");
                        if (!string.IsNullOrEmpty(RoleBlueprintValue.Value))
                        {
                            writer.WriteAttributeString("BLUEPRINT-VALUE", RoleBlueprintValue.Value);
                        }

                        if (!string.IsNullOrEmpty(RoleNamePattern.Value))
                        {
                            writer.WriteAttributeString("NAME-PATTERN", RoleNamePattern.Value);
                        }

                        writer.WriteString(Role.Value);
                        writer.WriteEndElement();
                    }
                }
                else if (!string.IsNullOrEmpty(Role.Value))
                {
                    writer.WriteElementString("ROLE", Role.Value);
                }
            }

            if (VariationPoint.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(VariationPoint)))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                    writer.WriteEndElement();
                }
            }
        }
        #region Properties

        /// <summary> Access descriptor for property AutosarProjectFileRefs. For more information, <see cref="IEntityInRootAutosar" />. </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
                if (!autosarProjectFileRefsDescriptor.IsInitialized)
                {
                    autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true, null, null);
                }
 
                return autosarProjectFileRefsDescriptor;
            }
        }

        /// <summary> Static access to the meta information of property AutosarProjectFileRefs. For more information, see <see cref="IEntityInRootAutosar.AutosarProjectFileRefs" />, <see cref="IBaseDescriptor.Info" />. </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            get
            {
                return RoleBasedBswModuleEntryAssignmentStatic.AutosarProjectFileRefs ?? (RoleBasedBswModuleEntryAssignmentStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));
            }
        }

        /// <summary> Access descriptor for property ActiveSplitCarrierRef. For more information, <see cref="IEntityInRootAutosar" />. </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef
        {
            get
            {
                activeSplitCarrierRefDescriptor = activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!activeSplitCarrierRefDescriptor.IsInitialized)
                {
                    activeSplitCarrierRefDescriptor.Initialize(this, ActiveSplitCarrierRefStatic, false, false, null, CheckSetActiveSplitCarrierRef);
                }
 
                return activeSplitCarrierRefDescriptor;
            }
        }

        /// <summary> Static access to the meta information of property ActiveSplitCarrierRef. For more information, see <see cref="IEntityInRootAutosar.ActiveSplitCarrierRef" />, <see cref="IBaseDescriptor.Info" />. </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            get
            {
                return RoleBasedBswModuleEntryAssignmentStatic.ActiveSplitCarrierRef ?? (RoleBasedBswModuleEntryAssignmentStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));
            }
        }

        /// <summary> Access descriptor for property MainSplitCarrierRef. For more information, <see cref="IEntityInRootAutosar" />. </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!mainSplitCarrierRefDescriptor.IsInitialized)
                {
                    mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, CheckSetMainSplitCarrierRef);
                }
 
                return mainSplitCarrierRefDescriptor;
            }
        }

        /// <summary> Static access to the meta information of property MainSplitCarrierRef. For more information, see <see cref="IEntityInRootAutosar.MainSplitCarrierRef" />, <see cref="IBaseDescriptor.Info" />. </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            get
            {
                return RoleBasedBswModuleEntryAssignmentStatic.MainSplitCarrierRef ?? (RoleBasedBswModuleEntryAssignmentStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));
            }
        }

        /// <summary> Access descriptor for property ReadableSplitKey. For more information, <see cref="IEntityInRootAutosar" />. </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<string> ReadableSplitKey
        {
            get
            {
                readableSplitKeyDescriptor = readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<string>();
                if (!readableSplitKeyDescriptor.IsInitialized)
                {
                    readableSplitKeyDescriptor.Initialize(this, ReadableSplitKeyStatic, InternalReadableSplitKey, false, InternalReadableSplitKeyNotificationDescriptors);
                }

                return readableSplitKeyDescriptor;
            }
        }

        /// <summary> Static access to the meta information of property ReadableSplitKey. For more information, see <see cref="IBaseDescriptor.Info" />. </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get
            {
                return RoleBasedBswModuleEntryAssignmentStatic.ReadableSplitKey ?? (RoleBasedBswModuleEntryAssignmentStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));
            }
        }

        /// <summary> Access descriptor for property UniqueAutosarProjectFileAssignment. For more information, <see cref="IEntityInRootAutosar" />. </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
                if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                {
                    uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile(), false, null);
                }

                return uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }

        /// <summary> Static access to the meta information of property UniqueAutosarProjectFileAssignment. For more information, see <see cref="IBaseDescriptor.Info" />. </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
        {
            get
            {
                return CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));
            }
        }
        #endregion Properties
        #region Access split files

        /// <summary> Returns all <i>AutosarProjectFile</i>s this entity belongs to. For more information, <see cref="IEntityInRootAutosar" />. </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            if (AutosarProjectFileRefs.Any() || !IsSplitable)
            {
                return AutosarProjectFileRefs;
            }

            return base.GetAutosarProjectFileRefs();
        }

        #region Additional list methods
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
        }
        #endregion
        #region Additional carrier methods
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return GetAutosarProjectFileRefs().Contains(file);
        }
        #endregion

        #region Move
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }

        #endregion Move
        #region Add Split
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            Splittables.AddSplitToAutosarProjectFile(this, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return Splittables.GetAutosarProjectFileForNewSplittable(this);
        }
        #endregion Add Split
        #region Misc
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier
        {
            get
            {
                return Owner as ISplitCarrier;
            }
        }
        #endregion
        #endregion

        #region Bare*

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            AutosarProjectFileRefs.Add(target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            AutosarProjectFileRefs.Remove(target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return AutosarProjectFileRefs;
        }
        #endregion Bare*

        #region Base class overrides

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (IsSplitable)
            {
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            foreach (var split in GetAutosarProjectFileRefs())
            {
                split.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            }
            base.DeleteElement();
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            AutosarProjectFileRefs.Clear();
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            if (Owner != null && IsSplitable)
            {
                Splittables.StoreForMove(this);
            }
            return base.TrySetOwner(value);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (IsSplitable)
            {
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
            }
        }
        #endregion Base class overrides

        #region Split element stuff

        /// <summary>
        /// Removes all non-split properties according to the list of given split keys
        /// </summary>
        /// <param name="splitKeyList"> A list of split keys, e.g. the ones parsed by <see cref="RoleBasedBswModuleEntryAssignment.ParseSplitKey(ARObject, XElement)"/> </param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(AssignedEntryRef))
            {
                AssignedEntryRef.Clear();
            }

            if (!splitKeyList.Contains(Role))
            {
                Role.Set(null);
            }

            if (!splitKeyList.Contains(VariationPoint))
            {
                VariationPoint.Clear();
            }

        }

        /// <summary>
        /// Checks if the given XML node's properties are member of the given split key list
        /// </summary>
        /// <param name="node"> XML element node </param>
        /// <param name="splitKeyList"> List to check existence of properties against. Custom keys are expanded by <see cref="RoleBasedBswModuleEntryAssignment.ParseSplitKey(ARObject, XElement)"/>. </param>
        /// <returns>True if XML node is member of splitKeyList</returns>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))return true;
            if(!splitKeyList.Contains("ASSIGNED-ENTRY-REF") && node.Element(node.Name.Namespace + "ASSIGNED-ENTRY-REF") != null)return true;
            if(!splitKeyList.Contains("ROLE") && node.Element(node.Name.Namespace + "ROLE") != null)return true;
            return (!splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null);
        }

        /// <summary>
        /// Checks if the entity's properties are member of the given split key list
        /// </summary>
        /// <param name="splitKeyList">List to check existence of properties against</param>
        /// <returns>True if entity is member of splitKeyList</returns>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))return true;
            if(!splitKeyList.Contains(AssignedEntryRef) && AssignedEntryRef.Value != null)return true;
            if(!splitKeyList.Contains(Role) && Role.Value != null)return true;
            return (!splitKeyList.Contains(VariationPoint) && VariationPoint.Value != null);
        }

        /// <summary>
        /// Indicates whether this element should be split at all. Returns true if this element
        /// has an owner that is splittable itself.
        /// </summary>
        public override bool IsSplitable
        {
            get
            {
                return (Owner != null && Owner.IsSplitable);
            }
        }

        /// <summary>
        /// Fills the given list of property descriptors with all descriptors that indicate a split
        /// by information contained within the XML node's attributes and / or elements.
        /// </summary>
        /// <param name="splitKeyList"> The  list to be filled. Must not be null. </param>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(AssignedEntryRef);
            splitKeyList.Add(VariationPoint);
        }

        /// <summary>
        /// Parses the XML node owned by the owner node to retrieve a custom split key
        /// </summary>
        /// <param name="owner"> Parent node from which the node structure is written </param>
        /// <param name="node"> XML node to be parsed </param>
        /// <returns> A custom split key </returns>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string value = string.Empty;
            string tmp;
            if(!string.IsNullOrEmpty(tmp = owner.ParseAbsoluteReferencePath(node.Element(node.Name.Namespace + "ASSIGNED-ENTRY-REF"))))
            {
                value = tmp;
            }

            tmp = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if(!string.IsNullOrEmpty(tmp))
            {
                value = value + "," + tmp;
            }

            return value;
        }

        /// <summary>
        /// Returns a custom split key for the entity.
        /// </summary>
        /// <returns> Custom split key </returns>
        public override string SplitKey()
        {
            string value = string.Empty;
            string tmp;
            if(!string.IsNullOrEmpty(tmp = AssignedEntryRef.AUTOSARReference.AbsolutePath()))
            {
                value = tmp;
            }

            tmp = VariationPoint.Value?.ShortLabel.Value;
            if(!string.IsNullOrEmpty(tmp))
            {
                value = value + "," + tmp;
            }

            return value;
        }

        /// <summary>
        /// Deletes the non-legacy split properties of this element. See <see cref="ARObject.DeleteNonSplitProperties"/>.
        /// Currently it applies to choice elements: <see cref="RoleBasedBswModuleEntryAssignment.VariationPoint"/>.
        /// </summary>
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
        }

        /// <summary>
        /// Returns all split descriptors that are part of the entity's conditional ReadableSplitKey,
        /// i.e. only descriptors that are subject to change, e.g. conditional split keys, base ref keys,
        /// or primitive split keys.
        /// </summary>
        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            HashSet<IBaseDescriptor> descriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if(VariationPoint.Value != null)
            {
                descriptors.Add(VariationPoint.Value.ShortLabel);
            }
            return descriptors;
        }
        #endregion
    }
}
