namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
  using System;
  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using System.Linq;
  using System.Collections.Specialized;
  using System.Xml;
  using System.Xml.Linq;
  using System.Runtime.Serialization;
  using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
  using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData;
  using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
  using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
  using torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel;
  using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
  using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucContainerValueSubtypes;
  using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucParameterValueSubtypes;
  using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
  using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest;
  using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest.BuildActionIoElementSubtypes;
  using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
  using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
  using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
  using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
  using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
  using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
  using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
  using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
  using torneTec.SystemDesk.DomainModel.EntityFoundation;
  using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
  using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

  /// <summary>
  ///  Reference to any parameter or container in the ECU configuration parameters.
  /// </summary>
  [DataContract(IsReference = true)]
  [ContextID(Context.SoftwareModels, 0x0003E8, 0x0000A8)]
  public class EcucInstanceReferenceDef : EcucAbstractExternalReferenceDef, IEcucInstanceReferenceDef{
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private PrimitiveDescriptor<string> destinationContextDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private PrimitiveDescriptor<string> destinationTypeDescriptor;

    [GeneratedCode("AR", "")]
    public EcucInstanceReferenceDef(BaseElement owner)
      : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
    {
    }

    [GeneratedCode("AR", "")]
    private static string DefaultName
    {
      get { return "EcucInstanceReferenceDef"; }
    }

    [GeneratedCode("AR", "")]
    public EcucInstanceReferenceDef(string name, BaseElement owner)
      : base(name, owner)
    {
    }
    /// <summary>
    ///  Creates a copy of the given element.
    /// </summary>
    [GeneratedCode("AR", "")]
    protected EcucInstanceReferenceDef(EcucInstanceReferenceDef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    /// <summary>
    ///  Defines the context in which to seek the destination. If the destinationContext is used, the destination has to be derived from this DestinationContext by means of a left-closed relative Ecuc-PathExpression.
    /// </summary>
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> DestinationContext
    {
      get
      {
        destinationContextDescriptor ??= new PrimitiveDescriptor<string>();

        if (!destinationContextDescriptor.IsInitialized)
        {
          destinationContextDescriptor.Initialize(this, DestinationContextStatic, true, false, null);
        }
        return destinationContextDescriptor;
      }
    }

    /// <seealso cref="DestinationContext"/>
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic DestinationContextStatic
    {
      get
      {
        return EcucInstanceReferenceDefStatic.DestinationContext
          ??= new PrimitiveDescriptorStatic(nameof(DestinationContext));
      }
    }

    /// <summary>
    ///  This attribute defines the type for which the referenced elements have to be stored (e.g. the destination object types for an EcucPathReferenceDef are a subset of those destination object types for the basic class Parameter that support aggregation by EcucContainerValue).
    /// </summary>
    [GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> DestinationType
    {
      get
      {
        destinationTypeDescriptor ??= new PrimitiveDescriptor<string>();

        if (!destinationTypeDescriptor.IsInitialized)
        {
          destinationTypeDescriptor.Initialize(this, DestinationTypeStatic, true, false, null);
        }
        return destinationTypeDescriptor;
      }
    }

    /// <seealso cref="DestinationType"/>
    [GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic DestinationTypeStatic
    {
      get
      {
        return EcucInstanceReferenceDefStatic.DestinationType
          ??= new PrimitiveDescriptorStatic(nameof(DestinationType));
      }
    }

    /// <summary>
    ///  Creates a copy of the given element.
    /// </summary>
    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new EcucInstanceReferenceDef(this, newOwner, copyProtocol);
    }

    #region ReadFromXml

    /// <summary>
    ///   Assigns the serializable properties of this entity using data from the provided XElement.
    /// </summary>
    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      clearNonSplits = protocol.HandleMainSplitCarrier(node,this);

      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

      XElement destinationContextNode = node.Element(node.Name.Namespace + "DESTINATION-CONTEXT");
      if (destinationContextNode != null)
      {
        DestinationContext.Set((destinationContextNode.Value == String.Empty) ? null : destinationContextNode.Value);
      }
      else if (clearNonSplits)
      {
        DestinationContext.Set(null);
      }

      XElement destinationTypeNode = node.Element(node.Name.Namespace + "DESTINATION-TYPE");
      if (destinationTypeNode != null)
      {
        DestinationType.Set((destinationTypeNode.Value == String.Empty) ? null : destinationTypeNode.Value);
      }
      else if (clearNonSplits)
      {
        DestinationType.Set(null);
      }

    }

    #endregion


    #region WriteToXml

    /// <summary>
    ///   Writes all serializable properties to the provided writer.
    /// </summary>
    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(
      XmlWriter writer,
      IAutosarProjectFile autosarProjectFile,
      bool writeNonSplits,
      HashSet<IBaseDescriptor> splitKeyList)
    {
      writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;

      // create split key list
      splitKeyList = new HashSet<IBaseDescriptor>();
      FillSplitKeyList(splitKeyList);

      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

      if (!String.IsNullOrEmpty(DestinationContext.Value))
      {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(DestinationContext)))
        {
          writer.WriteElementString("DESTINATION-CONTEXT", DestinationContext.Value);
        }
      }

      if (!String.IsNullOrEmpty(DestinationType.Value))
      {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(DestinationType)))
        {
          writer.WriteElementString("DESTINATION-TYPE", DestinationType.Value);
        }
      }

    }
    #endregion



    /// <summary>
    /// <para>List of the owning ar-package's autosarProjectFiles</para>
    ///
    /// </summary>
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

    /// <summary>
    /// <para>Reference to the autosarProjectFile, that manages the persistence of the object the storedObject is assigned to, actually.</para>
    ///
    /// </summary>
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

    /// <summary>
    /// <para>The serialization split carrier, that contains all elements that</para>
    /// <para>aren't allowed to be split.</para>
    /// </summary>
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

    [TransientField]
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [TransientField]
    private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

    /// <seealso cref="AutosarProjectFileRefs"/>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
    {
      get
      {
        autosarProjectFileRefsDescriptor ??= new ORListDescriptor<IAutosarProjectFile>();

        if (!autosarProjectFileRefsDescriptor.IsInitialized)
        {
          autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true);
        }
        return autosarProjectFileRefsDescriptor;
      }
    }

    /// <seealso cref="AutosarProjectFileRefs"/>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IListDescriptorStatic AutosarProjectFileRefsStatic
    {
      get
      {
        return EcucInstanceReferenceDefStatic.AutosarProjectFileRefs
          ??= new ListDescriptorStatic(nameof(AutosarProjectFileRefs));
      }
    }


    /// <seealso cref="ActiveSplitCarrierRef"/>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
    {
      get
      {
        return EcucInstanceReferenceDefStatic.ActiveSplitCarrierRef
          ??= new PropertyDescriptorStatic(nameof(Splittables.ActiveSplitCarrierRef));
      }
    }

    /// <seealso cref="MainSplitCarrierRef"/>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
    {
      get
      {
        mainSplitCarrierRefDescriptor ??= new ORPropertyDescriptor<IAutosarProjectFile>();

        if (!mainSplitCarrierRefDescriptor.IsInitialized)
        {
          mainSplitCarrierRefDescriptor.Initialize(
            this,
            MainSplitCarrierRefStatic,
            false,
            false,
            null,
            CheckSetMainSplitCarrierRef);
        }
        return mainSplitCarrierRefDescriptor;
      }
    }

    /// <seealso cref="MainSplitCarrierRef"/>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
    {
      get
      {
        return EcucInstanceReferenceDefStatic.MainSplitCarrierRef
          ??= new PropertyDescriptorStatic(nameof(Splittables.MainSplitCarrierRef));
      }
    }

    /// <seealso cref="ReadableSplitKey"/>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
    {
      get
      {
        return EcucInstanceReferenceDefStatic.ReadableSplitKey
          ??= new ReadOnlyPropertyDescriptorStatic(nameof(Splittables.ReadableSplitKey));
      }
    }

    /// <summary>
    /// <para>Returns whether the element is assigned to a unique autosarProjectFile. This is true, if exactly one autosarProjectFile is linked in the respective list.</para>
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
    {
      get
      {
        uniqueAutosarProjectFileAssignmentDescriptor ??= new ReadOnlyPropertyDescriptor<bool>();

        if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
        {
          uniqueAutosarProjectFileAssignmentDescriptor.Initialize(
            this,
            CollectableElement.UniqueAutosarProjectFileAssignmentStatic,
            HasUniqueAutosarProjectFile);
        }
        return uniqueAutosarProjectFileAssignmentDescriptor;
      }
    }

    /// <seealso cref="UniqueAutosarProjectFileAssignment"/>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
    {
      get
      {
        return CollectableElementStatic.UniqueAutosarProjectFileAssignment
          ??= new ReadOnlyPropertyDescriptorStatic(nameof(UniqueAutosarProjectFileAssignment));
      }
    }

   #region Splittable implementation

    #region Central management

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
    {
      if (AutosarProjectFileRefs.Any() || !IsSplitable)
      {
        return AutosarProjectFileRefs;
      }
      return base.GetAutosarProjectFileRefs();
    }
    #endregion

    #region Implementation of ISplitCarrier, ICollectable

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
    public void MoveToAutosarProjectFile(
      IAutosarProjectFile source,
      IAutosarProjectFile target)
    {
      Splittables.MoveToAutosarProjectFile(this, source, target);
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanMoveToAutosarProjectFile(
      IAutosarProjectFile source,
      IAutosarProjectFile target)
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
      Splittables.AddSplitToAutosarProjectFile(this, target, null);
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
      foreach (var file in GetAutosarProjectFileRefs())
      {
        file.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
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
    #endregion

    #region Handling split at reading
    #pragma warning disable

    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);

      if (!splitKeyList.Contains(DestinationContext))
      {
        DestinationContext.Set(null);
      }

      if (!splitKeyList.Contains(DestinationType))
      {
        DestinationType.Set(null);
      }
    }

    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
      {
        return true;
      }

      return
        (!splitKeyList.Contains("DESTINATION-CONTEXT")
         && node.Element(node.Name.Namespace + "DESTINATION-CONTEXT") != null)
        ||
        (!splitKeyList.Contains("DESTINATION-TYPE")
         && node.Element(node.Name.Namespace + "DESTINATION-TYPE") != null);
    }
    #endregion

    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
      {
        return true;
      }

      return
        (!splitKeyList.Contains(DestinationContext) && DestinationContext.Value != null)
        ||
        (!splitKeyList.Contains(DestinationType) && DestinationType.Value != null);
    }

    public override bool IsSplitable
    {
      get
      {
        return
          Owner != null
          && Owner is IEcucParamConfContainerDef
          && (Owner as IEcucParamConfContainerDef).IsSplitable;
      }
    }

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
  }
}
