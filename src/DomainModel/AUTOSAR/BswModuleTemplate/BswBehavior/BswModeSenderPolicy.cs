namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using System;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Linq;

    /// <generatedinfo>
    /// Class that represents BSW-MODE-SENDER-POLICY in AUTOSAR.
    /// </generatedinfo>
    [DataContract(IsReference=true)]
    [ContextID(Context.SoftwareModels, 1000, 122)]
    public class BswModeSenderPolicy : ARObject, IBswModeSenderPolicy
    {
        [GeneratedCode("AR", "")]
        [DataMember(IsRequired=false, EmitDefaultValue=false)]
        private CreateablePropertyDescriptor<IBswModeSwitchAckRequest, BswModeSwitchAckRequest> ackRequestDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(IsRequired=false, EmitDefaultValue=false)]
        private PrimitiveDescriptor<System.Nullable<bool>> enhancedModeApiDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(Order=2147483644, IsRequired=false, EmitDefaultValue=false)]
        private ARPropertyDescriptor<IModeDeclarationGroupPrototype> providedModeGroupRefDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(IsRequired=false, EmitDefaultValue=false)]
        private PrimitiveDescriptor<System.Nullable<uint>> queueLengthDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(IsRequired=false, EmitDefaultValue=false)]
        private CreateablePropertyDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint> variationPointDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(Order=2147483644, IsRequired=false, EmitDefaultValue=false)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(Order=2147483644, IsRequired=false, EmitDefaultValue=false)]
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(Order=2147483644, IsRequired=false, EmitDefaultValue=false)]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [TransientField]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [TransientField]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

        /// <generatedinfo>
        /// Default constructor of the class BswModeSenderPolicy.
        /// </generatedinfo>
        [GeneratedCode("AR", "")]
        public BswModeSenderPolicy(BaseElement owner)
            : base(owner)
        {
        }

        /// <generatedinfo>
        /// Constructor of the class BswModeSenderPolicy used for copying.
        /// </generatedinfo>
        [GeneratedCode("AR", "")]
        protected BswModeSenderPolicy(BswModeSenderPolicy source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <generatedinfo>
        /// Possible containment of element BSW-MODE-SWITCH-ACK-REQUEST.
        /// </generatedinfo>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IBswModeSwitchAckRequest> AckRequest
        {
            get
            {
                this.ackRequestDescriptor = this.ackRequestDescriptor ?? new CreateablePropertyDescriptor<IBswModeSwitchAckRequest, BswModeSwitchAckRequest>();
                if (!this.ackRequestDescriptor.IsInitialized)
                {
                    this.ackRequestDescriptor.Initialize(this, AckRequestStatic, () =>
                    {
                        return new BswModeSwitchAckRequest(this);
                    }, true, false);
                }

                return this.ackRequestDescriptor;
            }
        }

        /// <generatedinfo>
        /// Static descriptor for AckRequest.
        /// </generatedinfo>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic AckRequestStatic
        {
            get
            {
                return BswModeSenderPolicyStatic.AckRequest ?? (BswModeSenderPolicyStatic.AckRequest = new PropertyDescriptorStatic(nameof(AckRequest)));
            }
        }

        /// <generatedinfo>
        /// Possible containment of element ENHANCED-MODE-API.
        /// </generatedinfo>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.Nullable<bool>> EnhancedModeApi
        {
            get
            {
                this.enhancedModeApiDescriptor = this.enhancedModeApiDescriptor ?? new PrimitiveDescriptor<System.Nullable<bool>>();
                if (!this.enhancedModeApiDescriptor.IsInitialized)
                {
                    this.enhancedModeApiDescriptor.Initialize(this, EnhancedModeApiStatic, true, false);
                }

                return this.enhancedModeApiDescriptor;
            }
        }

        /// <generatedinfo>
        /// Static descriptor for EnhancedModeApi.
        /// </generatedinfo>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic EnhancedModeApiStatic
        {
            get
            {
                return BswModeSenderPolicyStatic.EnhancedModeApi ?? (BswModeSenderPolicyStatic.EnhancedModeApi = new PrimitiveDescriptorStatic(nameof(EnhancedModeApi)));
            }
        }

        /// <generatedinfo>
        /// Possible association of element PROVIDED-MODE-GROUP-REF.
        /// </generatedinfo>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IModeDeclarationGroupPrototype> ProvidedModeGroupRef
        {
            get
            {
                this.providedModeGroupRefDescriptor = this.providedModeGroupRefDescriptor ?? new ARPropertyDescriptor<IModeDeclarationGroupPrototype>();
                if (!this.providedModeGroupRefDescriptor.IsInitialized)
                {
                    this.providedModeGroupRefDescriptor.Initialize(this, ProvidedModeGroupRefStatic, true, false, false, false);
                }

                return this.providedModeGroupRefDescriptor;
            }
        }

        /// <generatedinfo>
        /// Static descriptor for ProvidedModeGroupRef.
        /// </generatedinfo>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ProvidedModeGroupRefStatic
        {
            get
            {
                return BswModeSenderPolicyStatic.ProvidedModeGroupRef ?? (BswModeSenderPolicyStatic.ProvidedModeGroupRef = new PropertyDescriptorStatic(nameof(ProvidedModeGroupRef)));
            }
        }

        /// <generatedinfo>
        /// Possible containment of element QUEUE-LENGTH.
        /// </generatedinfo>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.Nullable<uint>> QueueLength
        {
            get
            {
                this.queueLengthDescriptor = this.queueLengthDescriptor ?? new PrimitiveDescriptor<System.Nullable<uint>>();
                if (!this.queueLengthDescriptor.IsInitialized)
                {
                    this.queueLengthDescriptor.Initialize(this, QueueLengthStatic, true, false);
                }

                return this.queueLengthDescriptor;
            }
        }

        /// <generatedinfo>
        /// Static descriptor for QueueLength.
        /// </generatedinfo>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic QueueLengthStatic
        {
            get
            {
                return BswModeSenderPolicyStatic.QueueLength ?? (BswModeSenderPolicyStatic.QueueLength = new PrimitiveDescriptorStatic(nameof(QueueLength)));
            }
        }

        /// <generatedinfo>
        /// Possible containment of element VARIATION-POINT.
        /// </generatedinfo>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint> VariationPoint
        {
            get
            {
                this.variationPointDescriptor = this.variationPointDescriptor ?? new CreateablePropertyDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint>();
                if (!this.variationPointDescriptor.IsInitialized)
                {
                    this.variationPointDescriptor.Initialize(this, VariationPointStatic, () =>
                    {
                        return new torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint(this);
                    }, true, false);
                }

                return this.variationPointDescriptor;
            }
        }

        /// <generatedinfo>
        /// Static descriptor for VariationPoint.
        /// </generatedinfo>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic
        {
            get
            {
                return BswModeSenderPolicyStatic.VariationPoint ?? (BswModeSenderPolicyStatic.VariationPoint = new PropertyDescriptorStatic(nameof(VariationPoint)));
            }
        }

        /// <generatedinfo>
        /// Makes a deep copy of this element.
        /// </generatedinfo>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new BswModeSenderPolicy(this, newOwner, copyProtocol);
        }

        /// <generatedinfo>
        /// Reads this element from an XML node.
        /// </generatedinfo>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement element;

            if ((element = node.Element(node.Name.Namespace + "ACK-REQUEST")) != null)
            {
                if (this.AckRequest.Value == null)
                {
                    this.AckRequest.SetNew(false);
                }

                ((ARObject)this.AckRequest.Value).ReadFromXml(element, ref atElement, protocol);
            }
            else if (clearNonSplits && this.AckRequest.Value != null)
            {
                this.AckRequest.Clear();
            }

            if ((element = node.Element(node.Name.Namespace + "ENHANCED-MODE-API")) != null)
            {
                this.EnhancedModeApi.Set((bool)element);
            }
            else if (clearNonSplits)
            {
                this.EnhancedModeApi.Set(null);
            }

            if ((element = node.Element(node.Name.Namespace + "PROVIDED-MODE-GROUP-REF")) != null)
            {
                string path;
                string dest;
                uint? keyOrder;
                string id;

                ProvidedModeGroupRef.Set(
                    XmlReaderHelper.ReadObjectReferenceContent(element, out path, out dest, out keyOrder, out id),
                    path,
                    dest,
                    keyOrder,
                    id);
            }
            else if (clearNonSplits && this.ProvidedModeGroupRef.Value != null)
            {
                this.ProvidedModeGroupRef.Clear();
            }

            if ((element = node.Element(node.Name.Namespace + "QUEUE-LENGTH")) != null)
            {
                this.QueueLength.Set(XmlReaderHelper.ReadCustomUInt(element, this));
            }
            else if (clearNonSplits)
            {
                this.QueueLength.Set(null);
            }

            if ((element = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
            {
                if (this.VariationPoint.Value == null)
                {
                    this.VariationPoint.SetNew(false);
                }

                ((ARObject)this.VariationPoint.Value).ReadFromXml(element, ref atElement, protocol);
            }
            else if (clearNonSplits && this.VariationPoint.Value != null)
            {
                this.VariationPoint.Clear();
            }
        }

        /// <generatedinfo>
        /// Writes this element to an XML writer.
        /// </generatedinfo>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = (autosarProjectFile == null) || (this.MainSplitCarrierRef.Value == autosarProjectFile) || !this.IsSplitable;

            this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());

            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (this.AckRequest.Value != null)
            {
                if (writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(AckRequest)))
                {
                    writer.WriteStartElement("ACK-REQUEST");
                    this.AckRequest.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (this.EnhancedModeApi.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("ENHANCED-MODE-API", this.EnhancedModeApi.Value.Value ? "true" : "false");
            }

            if (!string.IsNullOrEmpty(this.ProvidedModeGroupRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(this.ProvidedModeGroupRef)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, this.ProvidedModeGroupRef.AUTOSARReference, "PROVIDED-MODE-GROUP-REF");
                }
            }

            if (this.QueueLength.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("QUEUE-LENGTH", this.QueueLength.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }

            if (this.VariationPoint.Value != null)
            {
                if (writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(VariationPoint)))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    this.VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }

        /// <generatedinfo>
        /// Collection of all autosar project file refs of this element.
        /// </generatedinfo>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                this.autosarProjectFileRefsDescriptor = this.autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
                if (!this.autosarProjectFileRefsDescriptor.IsInitialized)
                {
                    this.autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true);
                }

                return this.autosarProjectFileRefsDescriptor;
            }
        }

        /// <generatedinfo>
        /// Static descriptor for AutosarProject File Refs.
        /// </generatedinfo>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            get
            {
                return BswModeSenderPolicyStatic.AutosarProjectFileRefs ?? (BswModeSenderPolicyStatic.AutosarProjectFileRefs = new ListDescriptorStatic(nameof(AutosarProjectFileRefs)));
            }
        }

        /// <generatedinfo>
        /// Knowledge of where this element is being managed in different ARXML files (active).
        /// </generatedinfo>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef
        {
            get
            {
                this.activeSplitCarrierRefDescriptor = this.activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!this.activeSplitCarrierRefDescriptor.IsInitialized)
                {
                    this.activeSplitCarrierRefDescriptor.Initialize(this, ActiveSplitCarrierRefStatic, false, false, null, this.CheckSetActiveSplitCarrierRef);
                }

                return this.activeSplitCarrierRefDescriptor;
            }
        }

        /// <generatedinfo>
        /// Static descriptor for Active SplitCarrier Ref.
        /// </generatedinfo>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            get
            {
                return BswModeSenderPolicyStatic.ActiveSplitCarrierRef ?? (BswModeSenderPolicyStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic(nameof(ActiveSplitCarrierRef)));
            }
        }

        /// <generatedinfo>
        /// Knowledge of where this element is being managed in different ARXML files (main).
        /// </generatedinfo>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                this.mainSplitCarrierRefDescriptor = this.mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!this.mainSplitCarrierRefDescriptor.IsInitialized)
                {
                    this.mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, this.CheckSetMainSplitCarrierRef);
                }

                return this.mainSplitCarrierRefDescriptor;
            }
        }

        /// <generatedinfo>
        /// Static descriptor for Main SplitCarrier Ref.
        /// </generatedinfo>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            get
            {
                return BswModeSenderPolicyStatic.MainSplitCarrierRef ?? (BswModeSenderPolicyStatic.MainSplitCarrierRef = new PropertyDescriptorStatic(nameof(MainSplitCarrierRef)));
            }
        }

        /// <generatedinfo>
        /// A readable split key. Should not be used in any functional algorithm as it's not guaranteed to be unique.
        /// It is tailored for debug purposes.
        /// </generatedinfo>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<string> ReadableSplitKey
        {
            get
            {
                this.readableSplitKeyDescriptor = this.readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<string>();
                if (!this.readableSplitKeyDescriptor.IsInitialized)
                {
                    this.readableSplitKeyDescriptor.Initialize(this, ReadableSplitKeyStatic, this.InternalReadableSplitKey, false, this.InternalReadableSplitKeyNotificationDescriptors);
                }

                return this.readableSplitKeyDescriptor;
            }
        }

        /// <generatedinfo>
        /// Static descriptor for readable Split Key.
        /// </generatedinfo>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get
            {
                return BswModeSenderPolicyStatic.ReadableSplitKey ?? (BswModeSenderPolicyStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic(nameof(ReadableSplitKey)));
            }
        }

        /// <generatedinfo>
        /// Indicates whether this element belongs to exactly one Autosar project file.
        /// </generatedinfo>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                this.uniqueAutosarProjectFileAssignmentDescriptor = this.uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
                if (!this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                {
                    this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(
                        this,
                        CollectableElement.UniqueAutosarProjectFileAssignmentStatic,
                        () => this.HasUniqueAutosarProjectFile(),
                        false);
                }

                return this.uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }

        /// <generatedinfo>
        /// Static descriptor for Unique Autosar Project File Assignment.
        /// </generatedinfo>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
        {
            get
            {
                return CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic(nameof(UniqueAutosarProjectFileAssignment)));
            }
        }

        /// <generatedinfo>
        /// Gets all autosar project file refs of this element.
        /// </generatedinfo>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            return this.AutosarProjectFileRefs.Any() || !this.IsSplitable ? this.AutosarProjectFileRefs : base.GetAutosarProjectFileRefs();
        }

        /// <generatedinfo>
        /// Checks if this element belongs to exactly one Autosar project file.
        /// </generatedinfo>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
        }

        /// <generatedinfo>
        /// Checks if this element belongs to a specific autosar project file.
        /// </generatedinfo>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return this.GetAutosarProjectFileRefs().Contains(file);
        }

        /// <generatedinfo>
        /// Moves this element to another autosar project file.
        /// </generatedinfo>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            Splittables.MoveToAutosarProjectFile((ISplitCarrier)this, source, target);
        }

        /// <generatedinfo>
        /// Indicates whether this element can be moved to another autosar project file.
        /// </generatedinfo>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return Splittables.CanMoveToAutosarProjectFile((ISplitCarrier)this, source, target);
        }

        /// <generatedinfo>
        /// Moves this element to a specific autosar project file.
        /// </generatedinfo>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly((ISplitCarrier)this, target);
        }

        /// <generatedinfo>
        /// Indicates whether this element can be moved to a specific autosar project file.
        /// </generatedinfo>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            return Splittables.CanMoveToThisAutosarProjectFileOnly((ISplittable)this, target);
        }

        /// <generatedinfo>
        /// Adds a split to a specific autosar project file.
        /// </generatedinfo>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            Splittables.AddSplitToAutosarProjectFile((ISplitCarrier)this, target, null, default(Guid));
        }

        /// <generatedinfo>
        /// Indicates whether a split can be added to a specific autosar project file.
        /// </generatedinfo>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return Splittables.CanAddSplitToAutosarProjectFile((ISplitCarrier)this, target);
        }

        /// <generatedinfo>
        /// Gets an autosar project file for a new splittable.
        /// </generatedinfo>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return Splittables.GetAutosarProjectFileForNewSplittable((ISplitCarrier)this);
        }

        /// <generatedinfo>
        /// Auxiliary function to get the owner as split carrier.
        /// </generatedinfo>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier
        {
            get
            {
                return this.Owner as ISplitCarrier;
            }
        }

        /// <generatedinfo>
        /// Internal usage of the generated entity. (no warranty)
        /// </generatedinfo>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Add(target);
        }

        /// <generatedinfo>
        /// Internal usage of the generated entity. (no warranty)
        /// </generatedinfo>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Remove(target);
        }

        /// <generatedinfo>
        /// Internal usage of the generated entity. (no warranty)
        /// </generatedinfo>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return this.AutosarProjectFileRefs;
        }

        /// <generatedinfo>
        /// Initializes an AutosarProjectFile reference, if there is only one, after loading.
        /// </generatedinfo>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (this.IsSplitable)
            {
                Splittables.InitSplitAutosarProjectFile((ISplittable)this, suppressEvent);
            }
        }

        /// <generatedinfo>
        /// Deletes the element completely. All references will be removed.
        /// </generatedinfo>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            foreach (IAutosarProjectFile file in this.GetAutosarProjectFileRefs())
            {
                file.InternalFireSplitAssignmentChanged(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, this);
            }

            base.DeleteElement();
        }

        /// <generatedinfo>
        /// Initializes an element after deep copy.
        /// </generatedinfo>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            this.AutosarProjectFileRefs.Clear();
        }

        /// <generatedinfo>
        /// Try setting the Owner attribute (will be called from the setter of Owner).
        /// </generatedinfo>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            if ((this.Owner != null) && this.IsSplitable)
            {
                Splittables.StoreForMove((ISplitCarrier)this);
            }

            return base.TrySetOwner(value);
        }

        /// <generatedinfo>
        /// Fires notification of structure change to autosar project files.
        /// </generatedinfo>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (this.IsSplitable)
            {
                Splittables.FireStructureChangedToAutosarProjectFiles((ISplitCarrier)this);
            }
        }

        /// <generatedinfo>
        /// Internal delete non split properties.
        /// </generatedinfo>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(AckRequest))
            {
                this.AckRequest.Clear();
            }

            if (!splitKeyList.Contains(EnhancedModeApi))
            {
                this.EnhancedModeApi.Set(null);
            }

            if (!splitKeyList.Contains(ProvidedModeGroupRef))
            {
                this.ProvidedModeGroupRef.Clear();
            }

            if (!splitKeyList.Contains(QueueLength))
            {
                this.QueueLength.Set(null);
            }

            if (!splitKeyList.Contains(VariationPoint))
            {
                this.VariationPoint.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains(@"ACK-REQUEST") && node.Element(node.Name.Namespace + @"ACK-REQUEST") != null)
            {
                return true;
            }

            if (!splitKeyList.Contains(@"ENHANCED-MODE-API") && node.Element(node.Name.Namespace + @"ENHANCED-MODE-API") != null)
            {
                return true;
            }

            if (!splitKeyList.Contains(@"PROVIDED-MODE-GROUP-REF") && node.Element(node.Name.Namespace + @"PROVIDED-MODE-GROUP-REF") != null)
            {
                return true;
            }

            if (!splitKeyList.Contains(@"QUEUE-LENGTH") && node.Element(node.Name.Namespace + @"QUEUE-LENGTH") != null)
            {
                return true;
            }

            if (!splitKeyList.Contains(@"VARIATION-POINT") && node.Element(node.Name.Namespace + @"VARIATION-POINT") != null)
            {
                return true;
            }

            return false;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains(AckRequest) && this.AckRequest.Value != null)
            {
                return true;
            }

            if (!splitKeyList.Contains(EnhancedModeApi) && this.EnhancedModeApi.Value.HasValue)
            {
                return true;
            }

            if (!splitKeyList.Contains(ProvidedModeGroupRef) && this.ProvidedModeGroupRef.Value != null)
            {
                return true;
            }

            if (!splitKeyList.Contains(QueueLength) && this.QueueLength.Value.HasValue)
            {
                return true;
            }

            if (!splitKeyList.Contains(VariationPoint) && this.VariationPoint.Value != null)
            {
                return true;
            }

            return false;
        }

        public override bool IsSplitable
        {
            get
            {
                return this.Owner != null && this.Owner.IsSplitable;
            }
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ProvidedModeGroupRef);
            splitKeyList.Add(VariationPoint);
        }

        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string key = string.Empty;
            string value;

            if (!string.IsNullOrEmpty(value = owner.ParseAbsoluteReferencePath(node.Element(node.Name.Namespace + @"PROVIDED-MODE-GROUP-REF"))))
            {
                key = value;
            }

            if (!string.IsNullOrEmpty(value = node.Element(node.Name.Namespace + @"VARIATION-POINT")?.Element(node.Name.Namespace + @"SHORT-LABEL")?.Value))
            {
                key += @"," + value;
            }

            return key;
        }

        public override string SplitKey()
        {
            string key = string.Empty;
            string value;

            if (!string.IsNullOrEmpty(value = this.ProvidedModeGroupRef.AUTOSARReference.AbsolutePath()))
            {
                key = value;
            }

            if (!string.IsNullOrEmpty(value = this.VariationPoint.Value?.ShortLabel.Value))
            {
                key += @"," + value;
            }

            return key;
        }

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((ARObject)this.VariationPoint.Value)?.DeleteNonSplitProperties();
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            HashSet<IBaseDescriptor> dependencies = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            
            if (this.VariationPoint.Value != null)
            {
                dependencies.Add(this.VariationPoint.Value.ShortLabel);
            }

            return dependencies;
        }
    }
}
