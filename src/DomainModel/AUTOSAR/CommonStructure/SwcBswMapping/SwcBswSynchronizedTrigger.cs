using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using ElementCheckResult = torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping;

/// <summary>
/// Defines the trigger that is provided by the BSW and the SWC instance that are
/// synchronized.
/// 
/// </summary>
[DataContract(IsReference = true)]
[ContextIDAttribute((int)Context.IDs.AUTOSAR, 1000, 130)]
public class SwcBswSynchronizedTrigger : ARObject, ISwcBswSynchronizedTrigger, IARObject, IEntityInRootAutosar, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, ISplitCarrier, ISplittable
{
    /// <summary>
    /// Fields below. 
    /// </summary>
    #region Fields
    #region AR external fields
    /// <summary>
    /// Reference to "bswTrigger"
    /// </summary>
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
    private ARPropertyDescriptor<ITrigger> bswTriggerRefDescriptor;
    /// <summary>
    /// CT: Indexable
    /// </summary>
    /// <summary>
    /// R.4: Lower multiplicity: opt.;Upper multiplicity: 1
    /// </summary>
    /// <summary>
    /// Reference to an ordered component of a composition SWC or a component of an atomic SWC with a synchronized
    ///port&lt;BR&gt;
    ///Referenced "Component" must be a component of an atomic software-component, and referenced "Port" must be
    ///synchronized.&lt;BR&gt;
    ///So the "T-trigger" is synchronized by the "contextSwComponentPrototype" locally.
    /// 
    /// </summary>
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private CreateablePropertyDescriptor<IPTriggerInAtomicSwcTypeInstanceRef, PTriggerInAtomicSwcTypeInstanceRef> swcTriggerIrefDescriptor;
    /// <summary>
    /// The creator is aware or revokes validity of design level elements with variation points in case of overwriting.
    ///&lt;BR&gt;  &lt;BR&gt;  Constraint: Memberships of &lt;SwcSwMapping:optionalApiMapping&gt; must have variation bond to a
    ///compatible &lt;CommonStructure:VariationPoint&gt; (there is no explicit ref).&lt;BR&gt;  &lt;SwcSwMapping:swMapping&gt;
    ///must have variation bond to a compatible &lt;CommonStructure:VariationPoint&gt; (there is no explicit ref).&lt;BR&gt;
    ///Update checks are delayed until &lt;SwcSwMapping:optionalApiMapping&gt; and &lt;SwcSwMapping:swMapping&gt; are
    ///included explicitly via a compositional relationship that has been passed by the traversal.
    /// 
    /// </summary>
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;
    /// <summary>
    /// Redirect to LinkTarget
    /// </summary>
    /// <summary>
    /// Redirect to LinkTarget [Hashcode=0266dc0c99720f9f1d7d50515d4d3f89]
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
    private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;
    /// <summary>
    /// Backreference for split carrier [Hashcode=ec7b757fcf78f37ec0f6c02f0b25e094]
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
    private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;
    /// <summary>
    /// Automatically generated main split carrier reference [Hashcode=edc23d4d6a617403fdbac0afdacc8a3b]
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
    private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;
    /// <summary>
    /// Generated key for the triple [AutosarPath - TagName - SplitKey]. See SplitKey(string path) [Hashcode=94473fa26d73e352i6dsdb2336f7e0eb]
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [TransientFieldAttribute()]
    private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;
    /// <summary>
    /// Determines if the collectable has an unique AUTOSAR project file assignment. [Hashcode=fa13d4d46a617403fdbac0a006cc8a375a]
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [TransientFieldAttribute()]
    private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;
    #endregion

    #endregion
    /// <summary>
    /// Constructors below. 
    /// </summary>
    #region Constructors

    #region AR external constructors
    [GeneratedCode("AR", "")]
    public SwcBswSynchronizedTrigger(BaseElement owner) : base(owner)
    {
    }

    [GeneratedCode("AR", "")]
    protected SwcBswSynchronizedTrigger(SwcBswSynchronizedTrigger source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
    {
    }

    #endregion

    #endregion
    /// <summary>
    /// Properties below. 
    /// </summary>
    #region Properties

    #region AR external properties
    [GeneratedCode("AR", "")]
    public IARPropertyDescriptor<ITrigger> BswTriggerRef
    {
        get
        {
            bswTriggerRefDescriptor = bswTriggerRefDescriptor ?? new ARPropertyDescriptor<ITrigger>();
            if (!bswTriggerRefDescriptor.IsInitialized)
            {
                bswTriggerRefDescriptor.Initialize(this, BswTriggerRefStatic, true, false, false, false, null, null);
            }
            return bswTriggerRefDescriptor;
        }
    }

    [GeneratedCode("AR", "")]
    static public IPropertyDescriptorStatic BswTriggerRefStatic
    {
        get
        {
            return SwcBswSynchronizedTriggerStatic.BswTriggerRef ?? (SwcBswSynchronizedTriggerStatic.BswTriggerRef = new PropertyDescriptorStatic("BswTriggerRef"));
        }
    }

    [GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<IPTriggerInAtomicSwcTypeInstanceRef> SwcTriggerIref
    {
        get
        {
            swcTriggerIrefDescriptor = swcTriggerIrefDescriptor ?? new CreateablePropertyDescriptor<IPTriggerInAtomicSwcTypeInstanceRef, PTriggerInAtomicSwcTypeInstanceRef>();
            if (!swcTriggerIrefDescriptor.IsInitialized)
            {
                swcTriggerIrefDescriptor.Initialize(this, SwcTriggerIrefStatic, () => new PTriggerInAtomicSwcTypeInstanceRef(this), true, false, null, null);
            }
            return swcTriggerIrefDescriptor;
        }
    }

    [GeneratedCode("AR", "")]
    static public IPropertyDescriptorStatic SwcTriggerIrefStatic
    {
        get
        {
            return SwcBswSynchronizedTriggerStatic.SwcTriggerIref ?? (SwcBswSynchronizedTriggerStatic.SwcTriggerIref = new PropertyDescriptorStatic("SwcTriggerIref"));
        }
    }

    [GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
    {
        get
        {
            variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
            if (!variationPointDescriptor.IsInitialized)
            {
                variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this), true, false, null, null);
            }
            return variationPointDescriptor;
        }
    }

    [GeneratedCode("AR", "")]
    static public IPropertyDescriptorStatic VariationPointStatic
    {
        get
        {
            return SwcBswSynchronizedTriggerStatic.VariationPoint ?? (SwcBswSynchronizedTriggerStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint"));
        }
    }
    #endregion

    #endregion
    /// <summary>
    /// Methods below. 
    /// </summary>
    #region Methods

    #region AR external methods
    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
        return new SwcBswSynchronizedTrigger(this, newOwner, copyProtocol);
    }

    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
        clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

        base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
        XElement element;
        if ((element = node.Element(node.Name.Namespace + "BSW-TRIGGER-REF")) != null)
        {
            BswTriggerRef.Set(XmlReaderHelper.ReadObjectReferenceContent(element, out string path, out string dest, out uint? index, out string id), path, dest, index, id);
        }
        else if (clearNonSplits && BswTriggerRef.Value != null)
        {
            BswTriggerRef.Clear();
        }
        if ((element = node.Element(node.Name.Namespace + "SWC-TRIGGER-IREF")) != null)
        {
            if (SwcTriggerIref.Value == null)
            {
                SwcTriggerIref.SetNew(false);
            }
            ((ARObject)SwcTriggerIref.Value).ReadFromXml(element, ref atElement, protocol, true);
        }
        else if (clearNonSplits && SwcTriggerIref.Value != null)
        {
            SwcTriggerIref.Clear();
        }
        if ((element = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
        {
            if (VariationPoint.Value == null)
            {
                VariationPoint.SetNew(false);
            }
            ((ARObject)VariationPoint.Value).ReadFromXml(element, ref atElement, protocol, true);
        }
        else if (clearNonSplits && VariationPoint.Value != null)
        {
            VariationPoint.Clear();
        }
    }

    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile? autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor>? splitKeyList)
    {
        writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
        splitKeyList = new HashSet<IBaseDescriptor>();
        FillSplitKeyList(splitKeyList);
        base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
        if (!string.IsNullOrEmpty(BswTriggerRef.AUTOSARReference.ExportInformation.Path))
        {
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(BswTriggerRef)))
            {
                XmlReaderHelper.WriteObjectReference(writer, BswTriggerRef.AUTOSARReference, "BSW-TRIGGER-REF");
            }
        }
        if (SwcTriggerIref.Value != null)
        {
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(SwcTriggerIref)))
            {
                writer.WriteStartElement("SWC-TRIGGER-IREF");
                SwcTriggerIref.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }
        }
        if (VariationPoint.Value != null)
        {
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(VariationPoint)))
            {
                writer.WriteStartElement("VARIATION-POINT");
                VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }
        }

    }
    #endregion

    #region External methods

    /// <summary>
    /// Returns the descriptor referencing all autosar project file elements
    /// </summary>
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

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    static public IListDescriptorStatic AutosarProjectFileRefsStatic
    {
        get
        {
            return SwcBswSynchronizedTriggerStatic.AutosarProjectFileRefs ?? (SwcBswSynchronizedTriggerStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));
        }
    }

    /// <summary>
    /// Returns the reference to the currently active split carrier
    /// 
    /// </summary>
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

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    static public IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
    {
        get
        {
            return SwcBswSynchronizedTriggerStatic.ActiveSplitCarrierRef ?? (SwcBswSynchronizedTriggerStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));
        }
    }

    /// <summary>
    /// Returns the reference to the currently main split carrier
    /// 
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
    {
        get
        {
            mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
            if (!mainSplitCarrierRefDescriptor.IsInitialized)
            {
                mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, base.CheckSetMainSplitCarrierRef);
            }
            return mainSplitCarrierRefDescriptor;
        }
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    static public IPropertyDescriptorStatic MainSplitCarrierRefStatic
    {
        get
        {
            return SwcBswSynchronizedTriggerStatic.MainSplitCarrierRef ?? (SwcBswSynchronizedTriggerStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));
        }
    }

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

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    static public IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
    {
        get
        {
            return SwcBswSynchronizedTriggerStatic.ReadableSplitKey ?? (SwcBswSynchronizedTriggerStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));
        }
    }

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

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    static public IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
    {
        get
        {
            return CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));
        }
    }

    /// <summary>
    /// Returns the collection of AUTOSAR project file elements
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
    {
        if (AutosarProjectFileRefs.Any() || !IsSplitable)
        {
            return AutosarProjectFileRefs;
        }
        return base.GetAutosarProjectFileRefs();
    }
    /// <summary>
    /// Checks if the collectable has an unique AUTOSAR project file assignment.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public bool HasUniqueAutosarProjectFile()
    {
        return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
    }

    #region All interfaces

    /// <summary>
    /// Checks if the parent elements belong to the specified AUTOSAR project file.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
    {
        return GetAutosarProjectFileRefs().Contains(file);
    }

    /// <summary>
    /// Moves the elements with the target in the AUTOSAR project file references from source to target AUTOSAR project file.
    /// For substituents its called for owner only.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
    {
        Splittables.MoveToAutosarProjectFile(this, source, target);
    }

    /// <summary>
    /// Checks if the elements with the target in the AUTOSAR project file references can be moved from source to target AUTOSAR project file.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
    {
        return Splittables.CanMoveToAutosarProjectFile(this, source, target);
    }

    /// <summary>
    /// Moves split to specified AUTOSAR project file removing it from all other AUTOSAR project files.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
    {
        Splittables.MoveToThisAutosarProjectFileOnly(this, target);
    }

    /// <summary>
    /// Checks if split can be assigned to AUTOSAR porject file given as target.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
    {
        return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
    }

    /// <summary>
    /// Adds a split to the target AUTOSAR project file. It is ensured that this is the only one with this project file assignment.
    /// However the element can still be in multiple AUTOSAR project files, if explicitly assigned to it using other methods.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
    {
        Splittables.AddSplitToAutosarProjectFile(this, target, null);
    }

    /// <summary>
    /// Checks if the target split can be assigned to AUTOSAR project file given as target.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
    {
        return Splittables.CanAddSplitToAutosarProjectFile(this, target);
    }

    /// <summary>
    /// Returns the AUTOSAR project file, in which new splits should be placed (current split carrier).
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
    {
        return Splittables.GetAutosarProjectFileForNewSplittable(this);
    }

    /// <summary>
    /// Returns the owning Split carrier of this object.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ISplitCarrier OwnerSplitCarrier
    {
        get
        {
            return Owner as ISplitCarrier;
        }
    }

    #region Internal methods which should only be used for loading and saving from XML

    /// <summary>
    /// Adds a reference to the target [Hashcode=9eab2efab77c3aiqo26fd1a20ad1994a]
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
    {
        AutosarProjectFileRefs.Add(target);
    }

    /// <summary>
    /// Removes reference to the target [Hashcode=Eab2efab77cziqo26fd1a20ad1994a]
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
    {
        AutosarProjectFileRefs.Remove(target);
    }

    /// <summary>
    /// Returns all references to the target Collection<string>, because the ref may have a different type than AutosarProjectFile.
    ///To get the types, use GetRefTypeNames.
    ///</summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
    {
        return AutosarProjectFileRefs;
    }

    /// <summary>
    /// Internal methods which should only be used for loading and saving from XML [Hashcode=0adeb913ed270ac2faf6d5cb480fda31]
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
    {
        if (IsSplitable)
        {
            Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
        }
    }
    #endregion

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void DeleteElement()
    {
        foreach (IAutosarProjectFile file in GetAutosarProjectFileRefs())
        {
            file.InternalFireSplitAssignmentChanged(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, this);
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

    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
        base.InternalDeleteNonSplitProperties(splitKeyList);
        if (!splitKeyList.Contains(BswTriggerRef))
        {
            BswTriggerRef.Clear();
        }
        if (!splitKeyList.Contains(SwcTriggerIref))
        {
            SwcTriggerIref.Clear();
        }
        if (!splitKeyList.Contains(VariationPoint))
        {
            VariationPoint.Clear();
        }
    }
    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
        return base.HasNonSplits(node, splitKeyList) || ((!splitKeyList.Contains("BSW-TRIGGER-REF") && node.Element(node.Name.Namespace + "BSW-TRIGGER-REF") != null) || ((!splitKeyList.Contains("SWC-TRIGGER-IREF") && node.Element(node.Name.Namespace + "SWC-TRIGGER-IREF") != null) || (!splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null)));
    }
    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
        return base.HasNonSplits(splitKeyList) || ((!splitKeyList.Contains(BswTriggerRef) && BswTriggerRef.Value != null) || ((!splitKeyList.Contains(SwcTriggerIref) && SwcTriggerIref.Value != null) || (!splitKeyList.Contains(VariationPoint) && VariationPoint.Value != null)));
    }
    public override bool IsSplitable
    {
        get
        {
            return Owner != null && Owner.IsSplitable;
        }
    }

    protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
    {
        splitKeyList.Add(VariationPoint);
    }
    #region split key helper methods
    public static string? ParseSplitKey(ARObject owner, XElement node)
    {
        XElement? element = node.Element(node.Name.Namespace + "VARIATION-POINT");
        return (element != null) ? (element.Element(node.Name.Namespace + "SHORT-LABEL"))?.Value : null;
    }
    public override string? SplitKey()
    {
        return VariationPoint.Value?.ShortLabel.Value;
    }
    protected override void DeleteNonSplitPropertiesSpecialHandling()
    {
        base.DeleteNonSplitPropertiesSpecialHandling();
        ((ARObject?)VariationPoint.Value)?.DeleteNonSplitProperties();
    }
    #endregion
    /// <summary>
    /// Trigger notification descriptors of readonly split key [Hashcode=p9xFHNp2yD72BxAKwTnUp3Q02cJw3IIZffUg79qTWPxooBoLUlyUD0GW4RIbYy97]
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
    {
        HashSet<IBaseDescriptor> result = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
        if (VariationPoint.Value != null)
        {
            result.Add(VariationPoint.Value.ShortLabel);
        }

        return result;
    }
    #endregion

    #endregion

    #endregion
}
