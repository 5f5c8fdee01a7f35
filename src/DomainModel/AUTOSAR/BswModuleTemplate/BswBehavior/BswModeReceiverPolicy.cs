using System.CodeDom.Compiler;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Linq;
using System;

using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior;

[DataContract(IsReference = true)]
[ContextID(Context.SoftwareModels, 1000, 124)]
public class BswModeReceiverPolicy : ARObject, IBswModeReceiverPolicy, IARObject, IEntityInRootAutosar, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, ISplitCarrier, ISplittable
{
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private PrimitiveDescriptor<bool?> enhancedModeApiDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
    private ARPropertyDescriptor<IModeDeclarationGroupPrototype> requiredModeGroupRefDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private PrimitiveDescriptor<bool?> supportsAsynchronousModeSwitchDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
    private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
    private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
    private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [TransientField]
    private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [TransientField]
    private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<bool?> EnhancedModeApi
    {
        get
        {
            enhancedModeApiDescriptor = enhancedModeApiDescriptor ?? new PrimitiveDescriptor<bool?>();
            if (!enhancedModeApiDescriptor.IsInitialized)
            {
                enhancedModeApiDescriptor.Initialize(this, EnhancedModeApiStatic, optional: true, mayBeReferenced: false);
            }
            return enhancedModeApiDescriptor;
        }
    }

    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic EnhancedModeApiStatic => BswModeReceiverPolicyStatic.EnhancedModeApi = BswModeReceiverPolicyStatic.EnhancedModeApi ?? new PrimitiveDescriptorStatic("EnhancedModeApi");

    [GeneratedCode("AR", "")]
    public IARPropertyDescriptor<IModeDeclarationGroupPrototype> RequiredModeGroupRef
    {
        get
        {
            requiredModeGroupRefDescriptor = requiredModeGroupRefDescriptor ?? new ARPropertyDescriptor<IModeDeclarationGroupPrototype>();
            if (!requiredModeGroupRefDescriptor.IsInitialized)
            {
                requiredModeGroupRefDescriptor.Initialize(this, RequiredModeGroupRefStatic, optional: true, mayBeReferenced: false, false, false, null, null);
            }
            return requiredModeGroupRefDescriptor;
        }
    }

    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic RequiredModeGroupRefStatic => BswModeReceiverPolicyStatic.RequiredModeGroupRef = BswModeReceiverPolicyStatic.RequiredModeGroupRef ?? new PropertyDescriptorStatic("RequiredModeGroupRef");

    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<bool?> SupportsAsynchronousModeSwitch
    {
        get
        {
            supportsAsynchronousModeSwitchDescriptor = supportsAsynchronousModeSwitchDescriptor ?? new PrimitiveDescriptor<bool?>();
            if (!supportsAsynchronousModeSwitchDescriptor.IsInitialized)
            {
                supportsAsynchronousModeSwitchDescriptor.Initialize(this, SupportsAsynchronousModeSwitchStatic, optional: true, mayBeReferenced: false);
            }
            return supportsAsynchronousModeSwitchDescriptor;
        }
    }

    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic SupportsAsynchronousModeSwitchStatic => BswModeReceiverPolicyStatic.SupportsAsynchronousModeSwitch = BswModeReceiverPolicyStatic.SupportsAsynchronousModeSwitch ?? new PrimitiveDescriptorStatic("SupportsAsynchronousModeSwitch");

    [GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
    {
        get
        {
            variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
            if (!variationPointDescriptor.IsInitialized)
            {
                variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this), optional: true, mayBeReferenced: false, null, null);
            }
            return variationPointDescriptor;
        }
    }

    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic VariationPointStatic => BswModeReceiverPolicyStatic.VariationPoint = BswModeReceiverPolicyStatic.VariationPoint ?? new PropertyDescriptorStatic("VariationPoint");

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
    {
        get
        {
            autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
            if (!autosarProjectFileRefsDescriptor.IsInitialized)
            {
                autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, mayBeReferenced: true);
            }
            return autosarProjectFileRefsDescriptor;
        }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IListDescriptorStatic AutosarProjectFileRefsStatic => BswModeReceiverPolicyStatic.AutosarProjectFileRefs = BswModeReceiverPolicyStatic.AutosarProjectFileRefs ?? new ListDescriptorStatic("AutosarProjectFileRefs");

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef
    {
        get
        {
            activeSplitCarrierRefDescriptor = activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
            if (!activeSplitCarrierRefDescriptor.IsInitialized)
            {
                activeSplitCarrierRefDescriptor.Initialize(this, ActiveSplitCarrierRefStatic, optional: false, mayBeReferenced: false, null, CheckSetActiveSplitCarrierRef);
            }
            return activeSplitCarrierRefDescriptor;
        }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic => BswModeReceiverPolicyStatic.ActiveSplitCarrierRef = BswModeReceiverPolicyStatic.ActiveSplitCarrierRef ?? new PropertyDescriptorStatic("ActiveSplitCarrierRef");

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
    {
        get
        {
            mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
            if (!mainSplitCarrierRefDescriptor.IsInitialized)
            {
                mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, optional: false, mayBeReferenced: false, null, CheckSetMainSplitCarrierRef);
            }
            return mainSplitCarrierRefDescriptor;
        }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IPropertyDescriptorStatic MainSplitCarrierRefStatic => BswModeReceiverPolicyStatic.MainSplitCarrierRef = BswModeReceiverPolicyStatic.MainSplitCarrierRef ?? new PropertyDescriptorStatic("MainSplitCarrierRef");

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IReadOnlyPropertyDescriptor<string> ReadableSplitKey
    {
        get
        {
            readableSplitKeyDescriptor = readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<string>();
            if (!readableSplitKeyDescriptor.IsInitialized)
            {
                readableSplitKeyDescriptor.Initialize(this, ReadableSplitKeyStatic, InternalReadableSplitKey, returnsNull: false, InternalReadableSplitKeyNotificationDescriptors);
            }
            return readableSplitKeyDescriptor;
        }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic => BswModeReceiverPolicyStatic.ReadableSplitKey = BswModeReceiverPolicyStatic.ReadableSplitKey ?? new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
    {
        get
        {
            uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
            if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
            {
                uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile(), returnsNull: false, null);
            }
            return uniqueAutosarProjectFileAssignmentDescriptor;
        }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic => CollectableElementStatic.UniqueAutosarProjectFileAssignment = CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");

    [GeneratedCode("AR", "")]
    public BswModeReceiverPolicy(BaseElement owner)
        : base(owner)
    {
    }

    [GeneratedCode("AR", "")]
    protected BswModeReceiverPolicy(BswModeReceiverPolicy source, IBaseElement newOwner, ICopyProtocol copyProtocol)
        : base(source, newOwner, copyProtocol)
    {
    }

    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
        return new BswModeReceiverPolicy(this, newOwner, copyProtocol);
    }

    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
        clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
        base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
        XElement xElement = node.Element(node.Name.Namespace + "ENHANCED-MODE-API");
        if (xElement != null)
        {
            EnhancedModeApi.Set((bool?)xElement);
        }
        else if (clearNonSplits)
        {
            EnhancedModeApi.Set(null);
        }
        xElement = node.Element(node.Name.Namespace + "REQUIRED-MODE-GROUP-REF");
        if (xElement != null)
        {
            RequiredModeGroupRef.Set(XmlReaderHelper.ReadObjectReferenceContent(xElement, out var path, out var dest, out var keyOrder, out var id), path, dest, keyOrder, id);
        }
        else if (clearNonSplits && RequiredModeGroupRef.Value != null)
        {
            RequiredModeGroupRef.Clear();
        }
        xElement = node.Element(node.Name.Namespace + "SUPPORTS-ASYNCHRONOUS-MODE-SWITCH");
        if (xElement != null)
        {
            SupportsAsynchronousModeSwitch.Set((bool?)xElement);
        }
        else if (clearNonSplits)
        {
            SupportsAsynchronousModeSwitch.Set(null);
        }
        xElement = node.Element(node.Name.Namespace + "VARIATION-POINT");
        if (xElement != null)
        {
            if (VariationPoint.Value == null)
            {
                VariationPoint.SetNew();
            }
            ((ARObject)VariationPoint.Value).ReadFromXml(xElement, ref atElement, protocol);
        }
        else if (clearNonSplits && VariationPoint.Value != null)
        {
            VariationPoint.Clear();
        }
    }

    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
        writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
        FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
        base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
        if (EnhancedModeApi.Value.HasValue && writeNonSplits)
        {
            writer.WriteElementString("ENHANCED-MODE-API", EnhancedModeApi.Value.Value ? "true" : "false");
        }
        if (!string.IsNullOrEmpty(RequiredModeGroupRef.AUTOSARReference.ExportInformation.Path) && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(RequiredModeGroupRef))))
        {
            XmlReaderHelper.WriteObjectReference(writer, RequiredModeGroupRef.AUTOSARReference, "REQUIRED-MODE-GROUP-REF");
        }
        if (SupportsAsynchronousModeSwitch.Value.HasValue && writeNonSplits)
        {
            writer.WriteElementString("SUPPORTS-ASYNCHRONOUS-MODE-SWITCH", SupportsAsynchronousModeSwitch.Value.Value ? "true" : "false");
        }
        if (VariationPoint.Value != null && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(VariationPoint))))
        {
            writer.WriteStartElement("VARIATION-POINT");
            VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
            writer.WriteEndElement();
        }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
    {
        if (AutosarProjectFileRefs.Any() || !IsSplitable)
        {
            return AutosarProjectFileRefs;
        }
        return base.GetAutosarProjectFileRefs();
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
        Splittables.AddSplitToAutosarProjectFile(this, target, null, default(Guid));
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
    public ISplitCarrier OwnerSplitCarrier => base.Owner as ISplitCarrier;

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
            Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
        }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void DeleteElement()
    {
        foreach (IAutosarProjectFile projectFile in GetAutosarProjectFileRefs())
        {
            projectFile.InternalFireSplitAssignmentChanged(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, this);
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
        if (base.Owner != null && IsSplitable)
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

    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
        base.InternalDeleteNonSplitProperties(splitKeyList);
        if (!splitKeyList.Contains(EnhancedModeApi))
        {
            EnhancedModeApi.Set(null);
        }
        if (!splitKeyList.Contains(RequiredModeGroupRef))
        {
            RequiredModeGroupRef.Clear();
        }
        if (!splitKeyList.Contains(SupportsAsynchronousModeSwitch))
        {
            SupportsAsynchronousModeSwitch.Set(null);
        }
        if (!splitKeyList.Contains(VariationPoint))
        {
            VariationPoint.Clear();
        }
    }

    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
        if (!base.HasNonSplits(node, splitKeyList) && (splitKeyList.Contains("ENHANCED-MODE-API") || node.Element(node.Name.Namespace + "ENHANCED-MODE-API") == null) && (splitKeyList.Contains("REQUIRED-MODE-GROUP-REF") || node.Element(node.Name.Namespace + "REQUIRED-MODE-GROUP-REF") == null) && (splitKeyList.Contains("SUPPORTS-ASYNCHRONOUS-MODE-SWITCH") || node.Element(node.Name.Namespace + "SUPPORTS-ASYNCHRONOUS-MODE-SWITCH") == null))
        {
            return !splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null;
        }
        return true;
    }

    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
        if (!base.HasNonSplits(splitKeyList) && (splitKeyList.Contains(EnhancedModeApi) || !EnhancedModeApi.Value.HasValue) && (splitKeyList.Contains(RequiredModeGroupRef) || RequiredModeGroupRef.Value == null) && (splitKeyList.Contains(SupportsAsynchronousModeSwitch) || !SupportsAsynchronousModeSwitch.Value.HasValue))
        {
            return !splitKeyList.Contains(VariationPoint) && VariationPoint.Value != null;
        }
        return true;
    }

    public override bool IsSplitable => base.Owner != null && base.Owner.IsSplitable;

    protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
    {
        splitKeyList.Add(RequiredModeGroupRef);
        splitKeyList.Add(VariationPoint);
    }

    public new static string ParseSplitKey(ARObject owner, XElement node)
    {
        string text = string.Empty;
        if (!string.IsNullOrEmpty(owner.ParseAbsoluteReferencePath(node.Element(node.Name.Namespace + "REQUIRED-MODE-GROUP-REF"))))
        {
            text = owner.ParseAbsoluteReferencePath(node.Element(node.Name.Namespace + "REQUIRED-MODE-GROUP-REF"));
        }
        string text2 = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
        if (!string.IsNullOrEmpty(text2))
        {
            text = text + "," + text2;
        }
        return text;
    }

    public override string SplitKey()
    {
        string text = string.Empty;
        if (!string.IsNullOrEmpty(RequiredModeGroupRef.AUTOSARReference.AbsolutePath()))
        {
            text = RequiredModeGroupRef.AUTOSARReference.AbsolutePath();
        }
        string value = VariationPoint.Value?.ShortLabel.Value;
        if (!string.IsNullOrEmpty(value))
        {
            text = text + "," + value;
        }
        return text;
    }

    protected override void DeleteNonSplitPropertiesSpecialHandling()
    {
        base.DeleteNonSplitPropertiesSpecialHandling();
        ((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
    }

    protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
    {
        HashSet<IBaseDescriptor> hashSet = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
        if (VariationPoint.Value != null)
        {
            hashSet.Add(VariationPoint.Value.ShortLabel);
        }
        return hashSet;
    }
}
