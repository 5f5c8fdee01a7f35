using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using System.Collections.Specialized;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using System.Xml;
using System.Xml.Linq;
using System.Collections;
using System.Linq;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    /// <summary>
    /// This element defines an EcucUriReference. The destination of the
    /// reference is given by the DESTINATION-URI-REF.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(Context.SoftwareModels, 1000, 215)]
    public class EcucUriReferenceDef : EcucAbstractInternalReferenceDef, IEcucUriReferenceDef, ISplitCarrier, ISplittable
    {
        #region Constructors

        [GeneratedCode("AR", "")]
        public EcucUriReferenceDef(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null),  owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName => "EcucUriReferenceDef";

        [GeneratedCode("AR", "")]
        public EcucUriReferenceDef(string name, BaseElement owner) : base(name, owner)
        {
	        // No extension
        }

        [GeneratedCode("AR", "")]
        protected EcucUriReferenceDef(EcucUriReferenceDef source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base (source, newOwner, copyProtocol)
        {
        }

        #endregion
        #region Public Properties

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ARPropertyDescriptor<IEcucDestinationUriDef> destinationUriRefDescriptor;
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IEcucDestinationUriDef> DestinationUriRef
        {
            get
            {
                destinationUriRefDescriptor = destinationUriRefDescriptor ?? new ARPropertyDescriptor<IEcucDestinationUriDef>();
                if (!destinationUriRefDescriptor.IsInitialized)
                {
                    destinationUriRefDescriptor.Initialize(this, DestinationUriRefStatic, true, false, false, true);
                }

	            return destinationUriRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic DestinationUriRefStatic => EcucUriReferenceDefStatic.DestinationUriRef ?? (EcucUriReferenceDefStatic.DestinationUriRef = new PropertyDescriptorStatic("DestinationUriRef"));


        #region Public Methods

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new EcucUriReferenceDef(this, newOwner, copyProtocol);
        }

        #endregion
        #region Public overrides

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement element;
            if ((element = node.Element(node.Name.Namespace + "DESTINATION-URI-REF")) != null)
            {
                DestinationUriRef.Set(element.ReadObjectReferenceContent(out string path, out string dest, out uint? keyOrder, out string id), path, dest, keyOrder, id);
            }
            else if (clearNonSplits && DestinationUriRef.Value != null)
            {
                       DestinationUriRef.Clear();
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (string.IsNullOrEmpty(DestinationUriRef.AUTOSARReference.ExportInformation.Path))
            {
                // skip node entirely, content is empty and thus non-existent in the ARXML schema
            }
            else if (writeNonSplits || splitKeyList?.Contains(DestinationUriRef) == true)
            {
                writer.WriteObjectReference(DestinationUriRef.AUTOSARReference, "DESTINATION-URI-REF");
            }
        }

        #endregion
        #endregion
        #region Splittable and SplitCarrier

        #region Autosar Project File Ref

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;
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
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic => EcucUriReferenceDefStatic.AutosarProjectFileRefs ?? (EcucUriReferenceDefStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic => EcucUriReferenceDefStatic.ActiveSplitCarrierRef ?? (EcucUriReferenceDefStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;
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
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic => EcucUriReferenceDefStatic.MainSplitCarrierRef ?? (EcucUriReferenceDefStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [TransientField]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic => EcucUriReferenceDefStatic.ReadableSplitKey ?? (EcucUriReferenceDefStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [TransientField]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment {
            get {
                uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
                if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                {
                    uniqueAutosarProjectFileAssignmentDescriptor.Initialize((BaseElement)this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile(), false);
                }
                return uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic => CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            return AutosarProjectFileRefs.Any() || !IsSplitable ? AutosarProjectFileRefs : base.GetAutosarProjectFileRefs();
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
		    return GetAutosarProjectFileRefs().Contains(file);
        }

        #endregion
        #region Splittable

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

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            Splittables.AddSplitToAutosarProjectFile(this, target, null, Guid.Empty);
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

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier => Owner as ISplitCarrier;

        #endregion
        #region SplitCarrier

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
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            foreach (var i in GetAutosarProjectFileRefs())
            {
                i.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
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
                Splittables.StoreForMove(this);
            return base.TrySetOwner(value);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (IsSplitable)
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
        }

        #endregion
        #region SplitHelpers

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(DestinationUriRef))
            {
                DestinationUriRef.Clear();
            }

        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            return base.HasNonSplits(node, splitKeyList) || !splitKeyList.Contains("DESTINATION-URI-REF") && node.Element(node.Name.Namespace + "DESTINATION-URI-REF") != null;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            return base.HasNonSplits(splitKeyList) || !splitKeyList.Contains(DestinationUriRef) && DestinationUriRef.Value != null;
        }

        public override bool IsSplitable => Owner != null && Owner is IEcucParamConfContainerDef && Owner.IsSplitable;

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
        }

        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            return node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
        }

        public override string SplitKey()
        {
            return ShortName.Value;
        }

        #endregion

        #endregion
    }
}
