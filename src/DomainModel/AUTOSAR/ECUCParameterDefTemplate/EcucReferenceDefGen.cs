using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate {
    /// <summary>
    /// Generated class for {http://autosar.org/schema/r4.0}EcucReferenceDef.
    /// </summary>
    [DataContract(IsReference=true)]
    [ContextIDAttribute(Context.SoftwareModels, 1000, 169)]
    public class EcucReferenceDef : EcucAbstractInternalReferenceDef, IEcucReferenceDef, ISplitCarrier {
        
        /// <summary>
        /// Generated constructor for concrete elements.
        /// </summary>
        /// <param name="owner">The owner of this element.</param>
        [GeneratedCode("AR", "")]
        public EcucReferenceDef(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner) {
        }
        
        /// <summary>
        /// Default name of new elements.
        /// </summary>
        [GeneratedCode("AR", "")]
        private static string DefaultName {
            get {
                return "EcucReferenceDef";
            }
        }
        
        /// <summary>
        /// Generated constructor for concrete elements.
        /// </summary>
        /// <param name="name">The name of this element.</param>
        /// <param name="owner">The owner of this element.</param>
        [GeneratedCode("AR", "")]
        public EcucReferenceDef(string name, BaseElement owner)
            : base(name, owner) {
        }
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ARPropertyDescriptor<EcucReferenceDefSubtypes.IDestinationRef> destinationRefDescriptor;
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [TransientField]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [TransientField]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;
        
        /// <summary>
        /// Generated constructor for implementing-non-abstract elements.
        /// </summary>
        /// <param name="source">The source element for deep copy.</param>
        /// <param name="newOwner">The owner the copy should get. Can be null.</param>
        /// <param name="copyProtocol">A copy protocol to proceed the copy action.</param>
        [GeneratedCode("AR", "")]
        protected EcucReferenceDef(EcucReferenceDef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol) {
        }
        
        /// <returns>
        /// The StaticDescriptor for accessing descriptors directly.
        /// </returns>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<EcucReferenceDefSubtypes.IDestinationRef> DestinationRef {
            get {
                this.destinationRefDescriptor = this.destinationRefDescriptor ?? new ARPropertyDescriptor<EcucReferenceDefSubtypes.IDestinationRef>();
                if (!this.destinationRefDescriptor.IsInitialized) {
                    this.destinationRefDescriptor.Initialize(this, DestinationRefStatic, true, false, false, true, null, null);
                    this.DestinationRefCustomDescriptor(this.destinationRefDescriptor);
                }
                return this.destinationRefDescriptor;
            }
        }

        /// <returns>
        /// The StaticDescriptor for accessing descriptor Statics directly.
        /// </returns>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic DestinationRefStatic {
            get {
                return EcucReferenceDefStatic.DestinationRef ?? (EcucReferenceDefStatic.DestinationRef = new PropertyDescriptorStatic("DestinationRef"));
            }
        }
        private void DestinationRefCustomDescriptor(ARPropertyDescriptor<EcucReferenceDefSubtypes.IDestinationRef> descriptor) {
            descriptor.NeverResolve = true;
        }
        
        /// <summary>
        /// Method to implement an covariant return type for CreateElementForCopy().
        /// </summary>
        /// <param name="newOwner">The owner to use for the copy element.</param>
        /// <param name="copyProtocol">A copy protocol to proceed the copy action.</param>
        /// <returns>A copy of the AUTOSAR element.</returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) {
            return new EcucReferenceDef(this, newOwner, copyProtocol);
        }
        /// <summary>
        /// Get object from xml and write in the object.
        /// </summary>
        public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true) {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            System.Xml.Linq.XElement elem;
            if (((elem = node.Element(node.Name.Namespace + "DESTINATION-REF")) != null)) {
                string path;
                string dest;
                uint? keyOrder;
                string id;
                this.DestinationRef.Set(XmlReaderHelper.ReadObjectReferenceContent(elem, out path, out dest, out keyOrder, out id), path, dest, keyOrder, id);
            }
            else {
                if ((clearNonSplits && (this.DestinationRef).Value != null)) {
                    this.DestinationRef.Clear();
                }
            }
        }
        /// <summary>
        /// Write the object from memory in Xml.
        /// </summary>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList) {
            writeNonSplits = ((autosarProjectFile == null) 
                        || ((this.MainSplitCarrierRef).Value == autosarProjectFile) 
                        || this.IsSplitable == false);
            this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (!string.IsNullOrEmpty(this.DestinationRef.AUTOSARReference.ExportInformation.Path)) {
                if ((writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(this.DestinationRef)))) {
                    XmlReaderHelper.WriteObjectReference(writer, this.DestinationRef.AUTOSARReference, "DESTINATION-REF");
                }
            }
        }
        
        /// <returns>
        /// The StaticDescriptor for accessing descriptors directly.
        /// </returns>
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

        /// <returns>
        /// The StaticDescriptor for accessing descriptor Statics directly.
        /// </returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic {
            get {
                return EcucReferenceDefStatic.AutosarProjectFileRefs ?? (EcucReferenceDefStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));
            }
        }

        /// <returns>
        /// The StaticDescriptor for accessing descriptor Statics directly.
        /// </returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic {
            get {
                return EcucReferenceDefStatic.ActiveSplitCarrierRef ?? (EcucReferenceDefStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));
            }
        }
        
        /// <returns>
        /// The StaticDescriptor for accessing descriptors directly.
        /// </returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef {
            get {
                this.mainSplitCarrierRefDescriptor = this.mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!this.mainSplitCarrierRefDescriptor.IsInitialized) {
                    this.mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, this.CheckSetMainSplitCarrierRef);
                }
                return this.mainSplitCarrierRefDescriptor;
            }
        }

        /// <returns>
        /// The StaticDescriptor for accessing descriptor Statics directly.
        /// </returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic {
            get {
                return EcucReferenceDefStatic.MainSplitCarrierRef ?? (EcucReferenceDefStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));
            }
        }

        /// <returns>
        /// The StaticDescriptor for accessing descriptor Statics directly.
        /// </returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic {
            get {
                return EcucReferenceDefStatic.ReadableSplitKey ?? (EcucReferenceDefStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));
            }
        }
        
        /// <returns>
        /// The StaticDescriptor for accessing descriptors directly.
        /// </returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment {
            get {
                this.uniqueAutosarProjectFileAssignmentDescriptor = this.uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
                if (!this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized) {
                    this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => this.HasUniqueAutosarProjectFile(), false, null);
                }
                return this.uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }

        /// <returns>
        /// The StaticDescriptor for accessing descriptor Statics directly.
        /// </returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic {
            get {
                return CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));
            }
        }
        
        /// <returns>
        /// All AutosarProjectFileRefs of this CollectableElement.
        /// </returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs() {
            if (this.AutosarProjectFileRefs.Any() || this.IsSplitable == false) {
                return this.AutosarProjectFileRefs;
            }
            else {
                return base.GetAutosarProjectFileRefs();
            }
        }
        
        /// <returns>
        /// True if this CollectableElement has exactly one assigned file.
        /// </returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile() {
            return Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
        }
        
        /// <returns>
        /// True if this CollectableElement is assigned in the file.
        /// </returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file) {
            return this.GetAutosarProjectFileRefs().Contains(file);
        }
        
        /// <summary>
        /// Moves this CollectableElement from source file to target file.
        /// </summary>
        /// <param name="source">Source file.</param>
        /// <param name="target">Target file.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target) {
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }
        
        /// <returns>
        /// True if this CollectableElement can be moved from source file to target file.
        /// </returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target) {
            return Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }
        
        /// <summary>
        /// Moves this CollectableElement to target file and removes it from the others.
        /// </summary>
        /// <param name="target">Target file.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target) {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }
        
        /// <returns>
        /// True if this CollectableElement can be moved to target file alone.
        /// </returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target) {
            return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }
        
        /// <summary>
        /// Add a split of this CollectableElement to target file.
        /// </summary>
        /// <param name="target">Target file.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target) {
            Splittables.AddSplitToAutosarProjectFile(this, target, null, default(System.Guid));
        }
        
        /// <returns>
        /// True if this CollectableElement can get a new copy in the file.
        /// </returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target) {
            return Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }
        
        /// <returns>
        /// The AutosarProjectFile the new splittable child element should belong to. Should depend on the split state of the element.
        /// </returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable() {
            return Splittables.GetAutosarProjectFileForNewSplittable(this);
        }
        
        /// <summary>
        /// The Owner if it is a SplitCarrier or null.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier {
            get {
                return this.Owner as ISplitCarrier;
            }
        }
        
        /// <summary>
        /// With this method you add a AutosarProjectFileRef to the ORListProperty.
        /// </summary>
        /// <param name="target">
        /// The target of the reference.
        /// </param>
        /// <remarks>
        /// Don't use in normal DomainModel-Sourcecode!
        /// </remarks>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target) {
            this.AutosarProjectFileRefs.Add(target);
        }
        
        /// <summary>
        /// With this method you remove a AutosarProjectFileRef from the ORListProperty.
        /// </summary>
        /// <param name="target">
        /// The target of the reference to remove.
        /// </param>
        /// <remarks>
        /// Don't use in normal DomainModel-Sourcecode! Should only be used in SplitCarrier.RemoveFromAutosarProjectFile!
        /// </remarks>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target) {
            this.AutosarProjectFileRefs.Remove(target);
        }
        
        /// <summary>
        /// With this method you get the AutosarProjectFileRefs from the ORListProperty.
        /// </summary>
        /// <returns>
        /// The targets of the references.
        /// </returns>
        /// <remarks>
        /// Don't use in normal DomainModel-Sourcecode!
        /// </remarks>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs() {
            return this.AutosarProjectFileRefs;
        }
        
        /// <summary>
        /// Adds this element to the correct AutosarProjectFiles if it has not been added.
        /// </summary>
        /// <param name="suppressEvent">Determines if fire the notify events or not.</param>
        /// <remarks>
        /// The file can be already set even if the element isn't in it yet.
        /// </remarks>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent) {
            if (this.IsSplitable) {
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }
        }
        
        /// <summary>
        /// Overidden to remove references to IAutosarProjectFileAssignments.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement() {
            foreach (IAutosarProjectFile file in this.GetAutosarProjectFileRefs()) {
                file.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            }
            base.DeleteElement();
        }

        /// <summary>
        /// Initializes the element after deep copying.
        /// </summary>
        /// <remarks>
        /// Should be implemented in the referencing elements in the model, do not implement this method straight in gencode.
        /// </remarks>
        /// <param name="copyProtocol">Copy protocol.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol) {
            base.InitializeAfterDeepCopy(copyProtocol);
            this.AutosarProjectFileRefs.Clear();
        }
        
        /// <summary>
        /// Tries to set the owner of the current element.
        /// This is can only be successfull, if the new owner of the model path fits this element.
        /// </summary>
        /// <param name="value">Element to be set as the new owner.</param>
        /// <returns>
        /// A result object with information about the success of the called method.
        /// </returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value) {
            if ((this.Owner != null) && this.IsSplitable) {
                Splittables.StoreForMove(this);
            }
            return base.TrySetOwner(value);
        }
        
        /// <summary>
        /// Fires the StructureChanged notify events to all assigned AutosarProjectFiles.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles() {
            if (this.IsSplitable) {
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
            }
        }
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList) {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.DestinationRef)) {
                this.DestinationRef.Clear();
            }
        }
        protected override bool HasNonSplits(System.Xml.Linq.XElement node, HashSet<string> splitKeyList) {
            if (base.HasNonSplits(node, splitKeyList)) {
                return true;
            }
            if (!(splitKeyList.Contains("DESTINATION-REF"))) {
                if ((node.Element(node.Name.Namespace + "DESTINATION-REF") != null)) {
                    return true;
                }
            }
            return false;
        }
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList) {
            if (base.HasNonSplits(splitKeyList)) {
                return true;
            }
            if (!(splitKeyList.Contains(this.DestinationRef))) {
                if (((this.DestinationRef).Value != null)) {
                    return true;
                }
            }
            return false;
        }
        public override bool IsSplitable {
            get {
                return ((this.Owner != null) 
                            && (this.Owner is IEcucParamConfContainerDef) 
                            && (this.Owner).IsSplitable);
            }
        }
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList) {
            splitKeyList.Add(this.ShortName);
        }
        public static string ParseSplitKey(ARObject owner, System.Xml.Linq.XElement node) {
            System.Xml.Linq.XElement elem;
            if (((elem = node.Element(node.Name.Namespace + "SHORT-NAME")) != null)) {
                return elem.Value;
            }
            return null;
        }
        public override string SplitKey() {
            return this.ShortName.Value;
        }
    }
}
