using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using IBaseElement = torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement;


namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    /// <summary>
    /// Implementation of the AUTOSAR element <see cref="IEcucEnumerationLiteralDef"/>.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(Context.SoftwareModels, 1000, 151)]
    public class EcucEnumerationLiteralDef : Identifiable, IEcucEnumerationLiteralDef
    {
        #region Descriptor fields
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IEcucConditionSpecification, EcucConditionSpecification> ecucCondDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> originDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;
        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;
        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;
        #endregion

        #region Constructors
        [GeneratedCode("AR", "")]
        public EcucEnumerationLiteralDef(BaseElement owner)
            : this(owner.CreateNewDefaultName(DefaultName), owner)
        { }
        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get { return "EcucEnumerationLiteralDef"; }
        }

        [GeneratedCode("AR", "")]
        public EcucEnumerationLiteralDef(string name, BaseElement owner)
            : base(name, owner)
        { }

        [GeneratedCode("AR", "")]
        protected EcucEnumerationLiteralDef(EcucEnumerationLiteralDef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
          : base(source, newOwner, copyProtocol)
        {
        }

        #endregion Constructors

        #region common implementation

        /// <summary>
        /// Gets the descriptor of the property <see cref="EcucCond"/>.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IEcucConditionSpecification> EcucCond
        {
            get
            {
                ecucCondDescriptor = ecucCondDescriptor ?? new CreateablePropertyDescriptor<IEcucConditionSpecification, EcucConditionSpecification>();
                if (!ecucCondDescriptor.IsInitialized)
                {
                    ecucCondDescriptor.Initialize(this, EcucCondStatic, () => new EcucConditionSpecification(this), true, false);
                }

                return ecucCondDescriptor;
            }
        }

        /// <summary>
        /// Gets the descriptor for the property <see cref="EcucCond"/> describing its usage in other elements.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic EcucCondStatic
        {
            get
            {
                return EcucEnumerationLiteralDefStatic.EcucCond = EcucEnumerationLiteralDefStatic.EcucCond ?? new PropertyDescriptorStatic("EcucCond");
            }
        }


        /// <summary>
        /// Gets the descriptor of the property <see cref="Origin"/>.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Origin
        {
            get
            {
                originDescriptor = originDescriptor ?? new PrimitiveDescriptor<string>();
                if (!originDescriptor.IsInitialized)
                {
                    originDescriptor.Initialize(this, OriginStatic, true, false, null);
                }

                return originDescriptor;
            }
        }

        /// <summary>
        /// Gets the descriptor for the property <see cref="Origin"/> describing its usage in other elements.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic OriginStatic
        {
            get
            {
                return EcucEnumerationLiteralDefStatic.Origin = EcucEnumerationLiteralDefStatic.Origin ?? new PrimitiveDescriptorStatic("Origin");
            }
        }

        /// <summary>
        /// Creates the copy of the element for the new owner.
        /// </summary>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new EcucEnumerationLiteralDef(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads the properties from the XML node.
        /// </summary>
        /// <param name="node">XML node.</param>
        /// <param name="atElement">Position at XML node.</param>
        /// <param name="protocol">XML read protocol containing context information.</param>
        /// <param name="clearNonSplits">If <c>true</c>, the non-split properties of the owner are cleared if they are not present in the XML node (default behavior).</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement tmpNode;
            if ((tmpNode = node.Element(node.Name.Namespace + "ECUC-COND")) != null)
            {
                if (EcucCond.Value == null)
                {
                    EcucCond.SetNew(false);
                }
                ((ARObject)EcucCond.Value).ReadFromXml(tmpNode, ref atElement, protocol);
            }
            else if (clearNonSplits)
            {
                if (EcucCond.Value != null)
                {
                    EcucCond.Clear();
                }
            }

            if ((tmpNode = node.Element(node.Name.Namespace + "ORIGIN")) != null)
            {
                Origin.Set(tmpNode.Value == string.Empty ? null : tmpNode.Value);
            }
            else if (clearNonSplits)
            {
                Origin.Set(null);
            }
        }

        /// <summary>
        /// Writes the properties to the XML writer.
        /// </summary>
        /// <param name="writer">The xml writer.</param>
        /// <param name="autosarProjectFile">The AUTOSAR project file in which the element is to be saved. May be null which means that all extensions are saved.</param>
        /// <param name="writeNonSplits">If <c>true</c>, the non-splittable elements are written independent of <paramref name="autosarProjectFile"/>.</param>
        /// <param name="splitKeyList">If not null, the method will only write properties defined in the splitKeyList. If null, the method will write all properties.</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;

            splitKeyList = new HashSet<IBaseDescriptor>();
            FillSplitKeyList(splitKeyList);

            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (EcucCond.Value != null)
            {
                if ((writeNonSplits || (splitKeyList != null && splitKeyList.Contains(EcucCond))))
                {
                    writer.WriteStartElement("ECUC-COND");
                    EcucCond.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (!string.IsNullOrEmpty(Origin.Value))
            {
                if ((writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Origin))))
                {
                    writer.WriteElementString("ORIGIN", Origin.Value);
                }
            }
        }

        /// <summary>
        /// Gets the descriptor of the property <see cref="AutosarProjectFileRefs"/>.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
                if (!autosarProjectFileRefsDescriptor.IsInitialized)
                {
                    autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true);
                }

                return autosarProjectFileRefsDescriptor;
            }
        }

        /// <summary>
        /// Gets the descriptor for the property <see cref="AutosarProjectFileRefs"/> describing its usage in other elements.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            get 
            {
                return EcucEnumerationLiteralDefStatic.AutosarProjectFileRefs = EcucEnumerationLiteralDefStatic.AutosarProjectFileRefs ?? new ListDescriptorStatic("AutosarProjectFileRefs");
            }
        }

        /// <summary>
        /// Gets the descriptor for the property ActiveSplitCarrierRef describing its usage in other elements.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            get 
            {
                return EcucEnumerationLiteralDefStatic.ActiveSplitCarrierRef = EcucEnumerationLiteralDefStatic.ActiveSplitCarrierRef ?? new PropertyDescriptorStatic("ActiveSplitCarrierRef");
            }
        }

        /// <summary>
        /// Gets the descriptor of the property <see cref="MainSplitCarrierRef"/>.
        /// </summary>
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

        /// <summary>
        /// Gets the descriptor for the property <see cref="MainSplitCarrierRef"/> describing its usage in other elements.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            get
            {
                return EcucEnumerationLiteralDefStatic.MainSplitCarrierRef = EcucEnumerationLiteralDefStatic.MainSplitCarrierRef ?? new PropertyDescriptorStatic("MainSplitCarrierRef");
            }
        }

        /// <summary>
        /// Gets the descriptor for the property ReadableSplitKey describing its usage in other elements.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get
            {
                return EcucEnumerationLiteralDefStatic.ReadableSplitKey = EcucEnumerationLiteralDefStatic.ReadableSplitKey ?? new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
            }
        }

        /// <summary>
        /// Gets the descriptor of the property <see cref="UniqueAutosarProjectFileAssignment"/>.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
                if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                {
                    uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, HasUniqueAutosarProjectFile);
                }

                return uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }

        /// <summary>
        /// Gets the descriptor for the property <see cref="UniqueAutosarProjectFileAssignment"/> describing its usage in other elements.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
        {
            get
            {
                return CollectableElementStatic.UniqueAutosarProjectFileAssignment = CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");
            }
        }

        /// <summary>
        /// Gets all the project file references of the element.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            if (AutosarProjectFileRefs.Any() || !IsSplitable)
            {
                return AutosarProjectFileRefs;
            }
            else
            {
                return base.GetAutosarProjectFileRefs();
            }
        }

        /// <summary>
        /// Returns <c>true</c> if the element is assigned to exactly one AUTOSAR project file.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
        }

        /// <summary>
        /// Returns <c>true</c> if the project file reference <paramref name="file"/> is among those returned by <see cref="GetAutosarProjectFileRefs"/>.
        /// </summary>
        /// <param name="file">The project file to check.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return GetAutosarProjectFileRefs().Contains(file);
        }

        /// <summary>
        /// Moves the <see cref="ISplittable"/> to the <paramref name="target"/> if <paramref name="source"/> is an assigned project file.
        /// </summary>
        /// <param name="source">The project file to move from.</param>
        /// <param name="target">The new project file.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.MoveToAutosarProjectFile(this, source, target);
        }
        
        /// <summary>
        /// Returns <c>Allow</c> if <see cref="MoveToAutosarProjectFile"/> is allowed.
        /// </summary>
        /// <param name="source">The project file to move from.</param>
        /// <param name="target">The new project file.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }

        /// <summary>
        /// Moves the <see cref="ISplittable"/> to the <paramref name="target"/> project file. 
        /// </summary>
        /// <param name="target">The new project file.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }
        
        /// <summary>
        /// Returns <c>Allow</c> if <see cref="MoveToThisAutosarProjectFileOnly"/> is allowed.
        /// </summary>
        /// <param name="target">The new project file.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            return torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }

        /// <summary>
        /// Adds another Autosar project file <paramref name="target"/> to which the split fragment is assigned to.
        /// </summary>
        /// <param name="target">The target AUTOSAR project file.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.AddSplitToAutosarProjectFile(this, target, null, default(Guid));
        }
        
        /// <summary>
        /// Returns <c>Allow</c> if <see cref="AddSplitToAutosarProjectFile"/> is allowed.
        /// </summary>
        /// <param name="target">The new project file.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }

        /// <summary>
        /// Gets the project file for a new splittable of the element.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.GetAutosarProjectFileForNewSplittable(this);
        }

        /// <summary>
        /// The owner of the current element. Is null if the owner is not a <see cref="ISplitCarrier"/>.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier
        {
            get
            {
                return Owner as ISplitCarrier;
            }
        }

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
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (IsSplitable)
            {
                torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }
        }

        /// <summary>
        /// Deletes the current element.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            foreach (IAutosarProjectFile projectFile in GetAutosarProjectFileRefs())
            {
                projectFile.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            }

            base.DeleteElement();
        }

        /// <summary>
        /// Is called right after <see cref="CreateElementForCopy"/>. The purpose of this method is to initialize all properties which are not copied when
        /// changing types of an element.
        /// </summary>
        /// <param name="copyProtocol">Copy Protocol containing context information.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);

            AutosarProjectFileRefs.Clear();
        }

        /// <summary>
        /// Tries to set the owner of the element.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            if (Owner != null && IsSplitable)
            {
                torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.StoreForMove(this);
            }

            return base.TrySetOwner(value);
        }

        /// <summary>
        /// Notifies <see cref="IAutosarProjectFile"/> of a structural change.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (IsSplitable)
            {
                torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.FireStructureChangedToAutosarProjectFiles(this);
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(EcucCond))
            {
                EcucCond.Clear();
            }

            if (!splitKeyList.Contains(Origin))
            {
                Origin.Set(null);
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            return (!splitKeyList.Contains("ECUC-COND") && node.Element(node.Name.Namespace + "ECUC-COND") != null) || 
                   (!splitKeyList.Contains("ORIGIN") && node.Element(node.Name.Namespace + "ORIGIN") != null);
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            return (!splitKeyList.Contains(EcucCond) && EcucCond.Value != null) || 
                   (!splitKeyList.Contains(Origin) && Origin.Value != null);
        }

        /// <summary>
        /// Returns <c>true</c> if the element has an owner and the owner is splitable.
        /// </summary>
        public override bool IsSplitable
        {
            get
            {
                return Owner != null && Owner.IsSplitable;
            }
        }

        /// <summary>
        /// Fills the list with the descriptors of the split key properties.
        /// </summary>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
        }

        /// <summary>
        /// Parses the node for the split key.
        /// </summary>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            return node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
        }

        /// <summary>
        /// Returns the split key.
        /// </summary>
        public override string SplitKey()
        {
            return ShortName.Value;
        }
        #endregion
    }
}
