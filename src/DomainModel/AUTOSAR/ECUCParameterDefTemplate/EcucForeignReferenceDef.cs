namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate {
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;

    using System.Runtime.Serialization;
    using System.Xml.Linq;


    using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest.BuildActionIoElementSubtypes;
    using EcucQueryExpressionSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;

    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// The purpose of this meta-class is to reference an element in a different AUTOSAR-Containerisation.
    /// 
    /// The target element may not stand in a bidirectional ownership relationship with this instance. It may not get an &quot;owner&quot; meta-reference
    /// to this instance or any other meta-class referencing this meta-class as composite.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(Context.SoftwareModels, 1000, 167)]
    public class EcucForeignReferenceDef : EcucAbstractExternalReferenceDef, IEcucForeignReferenceDef, ISplitCarrier, ISplittable {
        /// <summary>
        /// Gets the attribute descriptor DestinationType.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> DestinationType {
            get {
                this.destinationTypeDescriptor = this.destinationTypeDescriptor ?? new PrimitiveDescriptor<string>();
                if (!this.destinationTypeDescriptor.IsInitialized) {
                    this.destinationTypeDescriptor.Initialize(this, DestinationTypeStatic, true, false, null);
                }

                return this.destinationTypeDescriptor;
            }
        }

        /// <summary>
        /// Gets the static attribute descriptor DestinationType.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic DestinationTypeStatic {
            get {
                return EcucForeignReferenceDefStatic.DestinationType ?? (EcucForeignReferenceDefStatic.DestinationType = new PrimitiveDescriptorStatic("DestinationType"));
                
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        #pragma warning disable 618
        [DataMember(EmitDefaultValue=false, IsRequired=false, Order = 2147483644)]
        #pragma warning restore 618
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        #pragma warning disable 618
        [DataMember(EmitDefaultValue=false, IsRequired=false, Order = 2147483644)]
        #pragma warning restore 618
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        #pragma warning disable 618
        [DataMember(EmitDefaultValue=false, IsRequired=false, Order = 2147483644)]
        #pragma warning restore 618
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [TransientField]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [TransientField]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

        /// <summary>
        /// Initializes a new instance of the &lt;see cref="EcucForeignReferenceDef" /&gt; class.
        /// </summary>
        /// <param name="owner">The owner (formal owner) of this object. May be <c>null</c>.</param>
        [GeneratedCode("AR", "")]
        public EcucForeignReferenceDef(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, EcucForeignReferenceDef.DefaultName), owner) {
        }
        
        [GeneratedCode("AR", "")]
        private static string DefaultName { get { return "EcucForeignReferenceDef"; } }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EcucForeignReferenceDef" /> class.
        /// </summary>
        /// <param name="name">The name. May be <c>null</c>, <c>empty</c> or whitespace only.</param>
        /// <param name="owner">The owner (formal owner) of this object. May be <c>null</c>.</param>
        [GeneratedCode("AR", "")]
        public EcucForeignReferenceDef([Localizable(false)] string name, BaseElement owner) : base(name, owner) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EcucForeignReferenceDef"/> class from a source object using a given copy protocol.
        /// </summary>
        /// <param name="source">The source for initializing the new class. Must not be <c>null</c>.</param>
        /// <param name="newOwner">The new owner. Must not be <c>null</c>.</param>
        /// <param name="copyProtocol">The copy protocol. Must not be <c>null</c>.</param>
        [GeneratedCode("AR", "")]
        protected EcucForeignReferenceDef(EcucForeignReferenceDef source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) {
        }
        
        /// <summary>
        /// The descriptor of the destination type of the foreign reference.
        /// </summary>
        [GeneratedCode("AR", "")]
        #pragma warning disable 618
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        #pragma warning restore 618
        private PrimitiveDescriptor<string> destinationTypeDescriptor;
        
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) {
            return new EcucForeignReferenceDef(this, newOwner, copyProtocol);
        }
        
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true) {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement element;
            if ((element = node.Element(node.Name.Namespace + "DESTINATION-TYPE")) != null) {
                this.DestinationType.Set(element.Value == string.Empty ? null : element.Value);
            } else if (clearNonSplits) {
              this.DestinationType.Set(null);
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList) {
            writeNonSplits = autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable;
            splitKeyList = new HashSet<IBaseDescriptor>();
            FillSplitKeyList(splitKeyList);
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (!string.IsNullOrEmpty(this.DestinationType.Value) && (writeNonSplits || (((splitKeyList != null) && splitKeyList.Contains(this.DestinationType))))) {
                writer.WriteElementString("DESTINATION-TYPE", this.DestinationType.Value);
            }
        }

        /// <summary>
        /// Gets the attribute descriptor AutosarProjectFileRefs.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs {
            get {
                this.autosarProjectFileRefsDescriptor = this.autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
                if (!this.autosarProjectFileRefsDescriptor.IsInitialized) {
                    this.autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true, null, null, null);
                }

                return this.autosarProjectFileRefsDescriptor;
            }
        }

        /// <summary>
        /// Gets the static attribute descriptor AutosarProjectFileRefs.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic {
            get {
                return EcucForeignReferenceDefStatic.AutosarProjectFileRefs ?? (EcucForeignReferenceDefStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));
                
            }
        }

        /// <summary>
        /// Gets the static attribute descriptor ActiveSplitCarrierRef.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic {
            get {
                return EcucForeignReferenceDefStatic.ActiveSplitCarrierRef ?? (EcucForeignReferenceDefStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));
                
            }
        }

        /// <summary>
        /// Gets the attribute descriptor MainSplitCarrierRef.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef {
            get {
                this.mainSplitCarrierRefDescriptor = this.mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!this.mainSplitCarrierRefDescriptor.IsInitialized) {
                    this.mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, CheckSetMainSplitCarrierRef);
                }

                return this.mainSplitCarrierRefDescriptor;
            }
        }

        /// <summary>
        /// Gets the static attribute descriptor MainSplitCarrierRef.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic {
            get {
                return EcucForeignReferenceDefStatic.MainSplitCarrierRef ?? (EcucForeignReferenceDefStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));
                
            }
        }

        /// <summary>
        /// Gets the static attribute descriptor ReadableSplitKey.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic {
            get {
                return EcucForeignReferenceDefStatic.ReadableSplitKey ?? (EcucForeignReferenceDefStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));
                
            }
        }

        /// <summary>
        /// Gets the attribute descriptor UniqueAutosarProjectFileAssignment.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment {
            get {
                this.uniqueAutosarProjectFileAssignmentDescriptor = this.uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
                if (!this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized) {
                    this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile(), false, null);
                }

                return this.uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }

        /// <summary>
        /// Gets the static attribute descriptor UniqueAutosarProjectFileAssignment.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic {
            get {
                return CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));
                        
            }
        }

        /// <summary>
        /// Gets the assigned AUTOSAR project files.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs() {
            if (this.AutosarProjectFileRefs.Any() || !IsSplitable) {
                return this.AutosarProjectFileRefs;
            }
            
            return base.GetAutosarProjectFileRefs();
        }

        /// <summary>
        /// Checks whether this instance is assigned to one AUTOSAR project file that is not assigned to its owner.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile() {
            return Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
        }

        /// <summary>
        /// Checks whether this object or its owner is included in the specified file.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file) {
            return GetAutosarProjectFileRefs().Contains(file);
        }

        /// <summary>
        /// Moves the object from the source AUTOSAR project file to the target AUTOSAR project file.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target) {
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }

        /// <summary>
        /// Checks whether this instance can be moved to an AUTOSAR project file.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target) {
            return Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }

        /// <summary>
        /// Creates a view of the object in the given AUTOSAR project file and moves the object to this view.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target) {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }

        /// <summary>
        /// Checks whether this instance can be moved to the given AUTOSAR project file.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target) {
            return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }

        /// <summary>
        /// Adds the assigned AUTOSAR project files.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target) {
            Splittables.AddSplitToAutosarProjectFile(this, target, null, new System.Guid());
        }

        /// <summary>
        /// Checks whether this instance can be assigned to an AUTOSAR project file.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target) {
            return Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }

        /// <summary>
        /// Returns the AUTOSAR project file new splittables should get by default.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable() {
            return Splittables.GetAutosarProjectFileForNewSplittable(this);
        }

        /// <summary>
        /// The owner split carrier.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier {
          get {
            return Owner as ISplitCarrier;
          }
        }

        /// <summary>
        /// Adds a new AUTOSAR project file reference.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target) { 
            AutosarProjectFileRefs.Add(target); 
        }

        /// <summary>
        /// Removes an AUTOSAR project file reference
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target) { 
            AutosarProjectFileRefs.Remove(target); 
        }

        /// <summary>
        /// Gets the AUTOSAR project file reference
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs() { 
            return AutosarProjectFileRefs; 
        }

        /// <summary>
        /// Initialize the splittable
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent) {
            if (IsSplitable) {
              Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }
        }

        /// <summary>
        /// Deletes this element (all splits will be deleted as well)
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement() {
        	 foreach (var file in GetAutosarProjectFileRefs()) {
        	 	file.InternalFireSplitAssignmentChanged(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, this);
        	 }
            base.DeleteElement();
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol) {
            base.InitializeAfterDeepCopy(copyProtocol);
            AutosarProjectFileRefs.Clear();
        }

        /// <summary>
        /// Tries to set the owner of this entity.
        /// </summary>
        /// <param name="value">The new owner. Must not be <c>null</c>.</param>
        /// <returns>The result of executing the method.</returns>
        /// <exception cref="System.ArgumentNullException"><c>value</c> is null.</exception>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value) {
            if ((Owner != null) && IsSplitable) {
              Splittables.StoreForMove(this);
            }

            // handle generic part now (and do the actual move)
            return base.TrySetOwner(value);
        }

        /// <summary>
        /// Fires structure parent changed event for each AUTOSAR project file (some parts only for splittable AR project files).
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles() {
            if (IsSplitable) {
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
            }
        }
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList) {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.DestinationType)) {
                this.DestinationType.Set(null);
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList) {
            if (base.HasNonSplits(node, splitKeyList)) {
                return true;
            }
            return  !splitKeyList.Contains("DESTINATION-TYPE") && node.Element(node.Name.Namespace + "DESTINATION-TYPE") != null;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList) {
            if (base.HasNonSplits(splitKeyList)) {
                return true;
            }
            return  !splitKeyList.Contains(this.DestinationType) && this.DestinationType.Value != null;
        }
        
        public override bool IsSplitable {
            get {
                return (Owner != null) && (Owner is IEcucParamConfContainerDef) && ((BaseElement)(object)Owner).IsSplitable;
            }
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList) {
            splitKeyList.Add(this.ShortName);
        }
        
        public static string ParseSplitKey(ARObject owner, XElement node) {
            return node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
        }
        
        public override string SplitKey() {
            return this.ShortName.Value;
        }
    }
}
