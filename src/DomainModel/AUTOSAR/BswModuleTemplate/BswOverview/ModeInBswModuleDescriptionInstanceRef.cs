using System.CodeDom.Compiler;
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime;
using System.Runtime.Serialization;
using System.Xml.Linq;
using torneTec.SystemDesk.DomainModel;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using torneTec.SystemDesk.DomainModel.AUTOSAR;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswOverview
{
  #region Entity Class ModeInBswModuleDescriptionInstanceRef

  /// <summary>
  /// Description: Describes the relationship of mode declarations to BSW module description mode declarations and BSW module description mode declaration groups. It is necessary to distinguish between them, because mode declaration groups and BSW module description mode declaration groups require different types of references. The aggregation of ModeInBswModuleDescriptionInstanceRef is atpSplitable.
  /// Type:        Class
  /// Category:    Complex
  /// Namespace:   BswOverview
  /// Base Class:  GeneralTemplateClasses.ARObject
  /// RootEntity: False
  /// </summary>
  [DataContract(IsReference = true)]
  [ContextIDAttribute(Context.SoftwareModels, 1000, 115)]
  public class ModeInBswModuleDescriptionInstanceRef : ARObject, IModeInBswModuleDescriptionInstanceRef
  {

    #region Constructors

    /// <summary>
    /// Creates a new element with the owner specified.
    /// </summary>
    [GeneratedCode("AR", "")]
    public ModeInBswModuleDescriptionInstanceRef(BaseElement owner)
      : base(owner)
    {
    }
    #endregion

    #region Copy Constructors

    /// <summary>
    /// Copy constructor for internal purposes.
    /// </summary>
    [GeneratedCode("AR", "")]
    protected ModeInBswModuleDescriptionInstanceRef(ModeInBswModuleDescriptionInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    #endregion

    #region Properties
    #region ContextModeDeclarationGroupRef

    /// <summary>
    /// Get the Property descriptor for the Property ContextModeDeclarationGroupRef.
    /// </summary>
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 0x7FFFFFFC)]
    private ARPropertyDescriptor<IModeDeclarationGroupPrototype> contextModeDeclarationGroupRefDescriptor;
    /// <summary>
    /// Provides access to the Property descriptor for the Property ContextModeDeclarationGroupRef.
    /// </summary>
    [GeneratedCode("AR", "")]
    public IARPropertyDescriptor<IModeDeclarationGroupPrototype> ContextModeDeclarationGroupRef
    {
      get
      {
        this.contextModeDeclarationGroupRefDescriptor = this.contextModeDeclarationGroupRefDescriptor ?? new ARPropertyDescriptor<IModeDeclarationGroupPrototype>();
        if (!this.contextModeDeclarationGroupRefDescriptor.IsInitialized)
        {
                  this.contextModeDeclarationGroupRefDescriptor.Initialize(this, ContextModeDeclarationGroupRefStatic, true);
        }
        return contextModeDeclarationGroupRefDescriptor;
      }
    }

    /// <summary>
    /// Provides access to the static Property descriptor for the Property ContextModeDeclarationGroupRef.
    /// This static descriptor is used internal to prevent instantiation of an descriptor object.
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic ContextModeDeclarationGroupRefStatic
    {
      get
      {
        var descriptor = ModeInBswModuleDescriptionInstanceRefStatic.ContextModeDeclarationGroupRef;
        if (descriptor == null)
        {
          descriptor = new PropertyDescriptorStatic("ContextModeDeclarationGroupRef");

          ModeInBswModuleDescriptionInstanceRefStatic.ContextModeDeclarationGroupRef = descriptor;
        }

        return descriptor;
      }
    }
    #endregion

    #region TargetModeRef

    /// <summary>
    /// Get the Property descriptor for the Property TargetModeRef.
    /// </summary>
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 0x7FFFFFFC)]
    private ARPropertyDescriptor<IModeDeclaration> targetModeRefDescriptor;
    /// <summary>
    /// Provides access to the Property descriptor for the Property TargetModeRef.
    /// </summary>
    [GeneratedCode("AR", "")]
    public IARPropertyDescriptor<IModeDeclaration> TargetModeRef
    {
      get
      {
        this.targetModeRefDescriptor = this.targetModeRefDescriptor ?? new ARPropertyDescriptor<IModeDeclaration>();
        if (!this.targetModeRefDescriptor.IsInitialized)
        {
                  this.targetModeRefDescriptor.Initialize(this, TargetModeRefStatic, true);
        }
        return targetModeRefDescriptor;
      }
    }

    /// <summary>
    /// Provides access to the static Property descriptor for the Property TargetModeRef.
    /// This static descriptor is used internal to prevent instantiation of an descriptor object.
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic TargetModeRefStatic
    {
      get
      {
        var descriptor = ModeInBswModuleDescriptionInstanceRefStatic.TargetModeRef;
        if (descriptor == null)
        {
          descriptor = new PropertyDescriptorStatic("TargetModeRef");

          ModeInBswModuleDescriptionInstanceRefStatic.TargetModeRef = descriptor;
        }

        return descriptor;
      }
    }
    #endregion
    #endregion
    #region methods

    #region CreateElementForCopy

    /// <summary>
    /// Creates a new instance of this class for the copy process.
    /// </summary>
    /// <returns>The created instance.</returns>
    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new ModeInBswModuleDescriptionInstanceRef(this, newOwner, copyProtocol);
    }

    #endregion

    #region Auto implemented Methods of IBaseElement
    #region IEntityCreation Methods

    #region ReadFromXml

    /// <summary>
    /// Internal method to read the content of an element from the given XML representation.
    /// <para>
    /// Note: This method is internal use only and is not meant to be used by client code.
    /// </para>
    /// </summary>
    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
      
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

      XElement child;

      child = node.Element(node.Name.Namespace + "CONTEXT-MODE-DECLARATION-GROUP-REF");
      if (child != null)
      {
        string path;
        string dest;
        string id;
        uint? keyOrder;
        ContextModeDeclarationGroupRef.Set(XmlReaderHelper.ReadObjectReferenceContent(child, out path, out dest, out keyOrder, out id), path, dest, keyOrder, id);
      }
      else if (clearNonSplits && this.ContextModeDeclarationGroupRef.Value != null)
      {
        this.ContextModeDeclarationGroupRef.Clear();
      }
      child = node.Element(node.Name.Namespace + "TARGET-MODE-REF");
      if (child != null)
      {
        string path;
        string dest;
        string id;
        uint? keyOrder;
        TargetModeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(child, out path, out dest, out keyOrder, out id), path, dest, keyOrder, id);
      }
      else if (clearNonSplits && this.TargetModeRef.Value != null)
      {
        this.TargetModeRef.Clear();
      }
    }

    #endregion
    #endregion

    #region IEntityEntryExtensions Methods

    #region WriteToXml

    /// <summary>
    /// Stores the content of an entity and all of it's children to an XML representation.
    /// </summary>
    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      writeNonSplits = autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;

      this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
      
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

      if (!String.IsNullOrEmpty(ContextModeDeclarationGroupRef.AUTOSARReference.ExportInformation.Path))
      {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ContextModeDeclarationGroupRef)))
        {
          XmlReaderHelper.WriteObjectReference(writer, ContextModeDeclarationGroupRef.AUTOSARReference, "CONTEXT-MODE-DECLARATION-GROUP-REF");
        }
      }
      if (!String.IsNullOrEmpty(TargetModeRef.AUTOSARReference.ExportInformation.Path))
      {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(TargetModeRef)))
        {
          XmlReaderHelper.WriteObjectReference(writer, TargetModeRef.AUTOSARReference, "TARGET-MODE-REF");
        }
      }

    }
    #endregion
    #endregion
    #endregion

    #region Auto implemented Methods of AutosarEntityBase
    #region AutosarProjectFileRefs

    /// <summary>
    /// Get the List descriptor for the AutosarProjectFileRefs property.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 0x7FFFFFFC)]
    private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;
    /// <summary>
    /// Provides access to the List descriptor for property AutosarProjectFileRefs.
    /// </summary>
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
        return autosarProjectFileRefsDescriptor;
      }
    }

    /// <summary>
    /// Provides access to the static List descriptor for property AutosarProjectFileRefs.
    /// This static descriptor is used internal to prevent instantiation of an descriptor object.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IListDescriptorStatic AutosarProjectFileRefsStatic
    {
      get
      {
        var descriptor = ModeInBswModuleDescriptionInstanceRefStatic.AutosarProjectFileRefs;
        if (descriptor == null)
        {
          descriptor = new ListDescriptorStatic("AutosarProjectFileRefs");
          ModeInBswModuleDescriptionInstanceRefStatic.AutosarProjectFileRefs = descriptor;
        }
        return descriptor;
      }
    }
    #endregion
    #region ActiveSplitCarrierRef

    /// <summary>
    /// Get the Property descriptor for the Property ActiveSplitCarrierRef.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 0x7FFFFFFC)]
    private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;
    /// <summary>
    /// Provides access to the Property descriptor for the Property ActiveSplitCarrierRef.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef
    {
      get
      {
        this.activeSplitCarrierRefDescriptor = this.activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
        if (!this.activeSplitCarrierRefDescriptor.IsInitialized)
        {
                  this.activeSplitCarrierRefDescriptor.Initialize(this, ActiveSplitCarrierRefStatic, false, false, (Func<ElementCheckResult>)null, this.CheckSetActiveSplitCarrierRef);
        }
        return activeSplitCarrierRefDescriptor;
      }
    }

    /// <summary>
    /// Provides access to the static Property descriptor for the Property ActiveSplitCarrierRef.
    /// This static descriptor is used internal to prevent instantiation of an descriptor object.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
    {
      get
      {
        var descriptor = ModeInBswModuleDescriptionInstanceRefStatic.ActiveSplitCarrierRef;
        if (descriptor == null)
        {
          descriptor = new PropertyDescriptorStatic("ActiveSplitCarrierRef");

          ModeInBswModuleDescriptionInstanceRefStatic.ActiveSplitCarrierRef = descriptor;
        }

        return descriptor;
      }
    }
    #endregion

    #region MainSplitCarrierRef

    /// <summary>
    /// Get the Property descriptor for the Property MainSplitCarrierRef.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 0x7FFFFFFC)]
    private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;
    /// <summary>
    /// Provides access to the Property descriptor for the Property MainSplitCarrierRef.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
    {
      get
      {
        this.mainSplitCarrierRefDescriptor = this.mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
        if (!this.mainSplitCarrierRefDescriptor.IsInitialized)
        {
                  this.mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, (Func<ElementCheckResult>)null, this.CheckSetMainSplitCarrierRef);
        }
        return mainSplitCarrierRefDescriptor;
      }
    }

    /// <summary>
    /// Provides access to the static Property descriptor for the Property MainSplitCarrierRef.
    /// This static descriptor is used internal to prevent instantiation of an descriptor object.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
    {
      get
      {
        var descriptor = ModeInBswModuleDescriptionInstanceRefStatic.MainSplitCarrierRef;
        if (descriptor == null)
        {
          descriptor = new PropertyDescriptorStatic("MainSplitCarrierRef");

          ModeInBswModuleDescriptionInstanceRefStatic.MainSplitCarrierRef = descriptor;
        }

        return descriptor;
      }
    }
    #endregion

    #region ReadableSplitKey

    /// <summary>
    /// Get the readOnlyProperty descriptor for the Property ReadableSplitKey.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [TransientField]
    private ReadOnlyPropertyDescriptor<String> readableSplitKeyDescriptor;
    /// <summary>
    /// Provides access to the Property descriptor for the property ReadableSplitKey.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IReadOnlyPropertyDescriptor<String> ReadableSplitKey
    {
      get
      {
        this.readableSplitKeyDescriptor = this.readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<String>();
        if (!this.readableSplitKeyDescriptor.IsInitialized)
        {
                  this.readableSplitKeyDescriptor.Initialize(this, ReadableSplitKeyStatic, InternalReadableSplitKey, false, this.InternalReadableSplitKeyNotificationDescriptors);
        }
        return this.readableSplitKeyDescriptor;
      }
    }

    /// <summary>
    /// Provides access to the static Property descriptor for the Property ReadableSplitKey.
    /// This static descriptor is used internal to prevent instantiation of an descriptor object.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
    {
      get
      {
        var descriptor = ModeInBswModuleDescriptionInstanceRefStatic.ReadableSplitKey;
        if (descriptor == null)
        {
          descriptor = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
          ModeInBswModuleDescriptionInstanceRefStatic.ReadableSplitKey = descriptor;
        }
        return descriptor;
      }
    }
    #endregion

    #region UniqueAutosarProjectFileAssignment

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [TransientField]
    private ReadOnlyPropertyDescriptor<Boolean> uniqueAutosarProjectFileAssignmentDescriptor;
    /// <summary>
    /// Provides access to the Property descriptor for the property UniqueAutosarProjectFileAssignment.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public IReadOnlyPropertyDescriptor<Boolean> UniqueAutosarProjectFileAssignment
    {
      get
      {
        this.uniqueAutosarProjectFileAssignmentDescriptor = this.uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<Boolean>();
        if (!this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
        {
                  this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile(), false);
        }
        return this.uniqueAutosarProjectFileAssignmentDescriptor;
      }
    }

    /// <summary>
    /// Provides access to the static Property descriptor for the Property UniqueAutosarProjectFileAssignment.
    /// This static descriptor is used internal to prevent instantiation of an descriptor object.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
    {
      get
      {
        var descriptor = CollectableElementStatic.UniqueAutosarProjectFileAssignment;
        if (descriptor == null)
        {
          descriptor = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");
          CollectableElementStatic.UniqueAutosarProjectFileAssignment = descriptor;
        }
        return descriptor;
      }
    }
    #endregion

    #region GetAutosarProjectFileRefs

    /// <summary>
    /// Get the project file assignments of this element.
    /// </summary>
    /// <remarks>
    /// If the element has no project file assignments of its own and is splitable, the assignments of the base implementation are returned.
    /// </remarks>
    /// <returns>The list of project file assignments of this element.</returns>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
    {
      if (this.AutosarProjectFileRefs.Any() || !IsSplitable)
      {
        return this.AutosarProjectFileRefs;
      }
      return base.GetAutosarProjectFileRefs();
    }
    #endregion

    #region HasUniqueAutosarProjectFile
    /// <summary>
    /// Auto implemented method to check if the element has a unique project file.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public Boolean HasUniqueAutosarProjectFile()
    {
      return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
    }
    #endregion

    #region BelongsToAutosarProjectFile
    /// <summary>
    /// Auto implemented method to check if an element belongs to a specified project file.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public Boolean BelongsToAutosarProjectFile(IAutosarProjectFile file)
    {
      return GetAutosarProjectFileRefs().Contains(file);
    }
    #endregion

    #region MoveToAutosarProjectFile
    /// <summary>
    /// Moves this element from a specified source to a target project file.
    /// </summary>
    /// <param name="source">The source project file.</param>
    /// <param name="target">The target project file.</param>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
    {
      Splittables.MoveToAutosarProjectFile(this, source, target);
    }

    /// <summary>
    /// Determines if the element can be moved to the specified target project file.
    /// </summary>
    /// <param name="source">The source project file.</param>
    /// <param name="target">The target project file.</param>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
    {
      return Splittables.CanMoveToAutosarProjectFile(this, source, target);
    }
    #endregion

    #region MoveToThisAutosarProjectFileOnly

    /// <summary>
    /// Moves this element to the specified target project file only.
    /// </summary>
    /// <param name="target">The target project file.</param>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
    {
      Splittables.MoveToThisAutosarProjectFileOnly(this, target);
    }

    /// <summary>
    /// Determines if the element can be moved to the specified target project file only.
    /// </summary>
    /// <param name="target">The target project file.</param>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
    {
      return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
    }
    #endregion

    #region AddSplitToAutosarProjectFile

    /// <summary>
    /// Adds this element to the specified target project file.
    /// </summary>
    /// <param name="target">The target project file.</param>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
    {
      Splittables.AddSplitToAutosarProjectFile(this, target);
    }

    /// <summary>
    /// Determines if this element can be added to the specified target project file.
    /// </summary>
    /// <param name="target">The target project file.</param>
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
    #endregion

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

    #region InitSplittable methods
    /// <summary>
    /// Method to initialize the Autosar project file. Called while create instance.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
    {
      if(IsSplitable)
        Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
    }

    /// <summary>
    /// Fires the SplitAssignmentChanged event in the assigned project files before deleting the element.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void DeleteElement()
    {
      foreach (var file in GetAutosarProjectFileRefs())
      {
        file.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
      }
      base.DeleteElement();
    }

    /// <summary>
    /// Called after DeepCopy. Clears reference to autosar project file(s).
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
    {
      base.InitializeAfterDeepCopy(copyProtocol);
      this.AutosarProjectFileRefs.Clear();
    }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public override ElementCheckResult TrySetOwner(BaseElement value)
    {
      if (this.Owner != null && IsSplitable)
        Splittables.StoreForMove(this);

      return base.TrySetOwner(value);
    }

    /// <summary>
    /// Internal method to notify the assigned project files about a structure change.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public override void InternalFireStructureChangedToAutosarProjectFiles()
    {
      if(IsSplitable)
        Splittables.FireStructureChangedToAutosarProjectFiles(this);
    }
    #endregion InitSplittable methods
    #endregion

    #region Auto implemented Methods of ISplittableEntityExtensions
    /// <summary>
    /// Internal method to delete all non split elements depending on a given split key.
    /// </summary>
    /// <param name="splitKeyList">The list to determine split and non split elements.</param>
    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if (!splitKeyList.Contains(ContextModeDeclarationGroupRef))
      {
        this.ContextModeDeclarationGroupRef.Clear();
      }
      if (!splitKeyList.Contains(TargetModeRef))
      {
        this.TargetModeRef.Clear();
      }
    }

    protected override Boolean HasNonSplits(XElement node, HashSet<String> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
      {
        return true;
      }
      return (!splitKeyList.Contains("CONTEXT-MODE-DECLARATION-GROUP-REF") && node.Element(node.Name.Namespace + "CONTEXT-MODE-DECLARATION-GROUP-REF") != null) ||
        (!splitKeyList.Contains("TARGET-MODE-REF") && node.Element(node.Name.Namespace + "TARGET-MODE-REF") != null);
    }

    protected override Boolean HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
      {
        return true;
      }
      return (!splitKeyList.Contains(ContextModeDeclarationGroupRef) && (this.ContextModeDeclarationGroupRef.Value != null)) ||
        (!splitKeyList.Contains(TargetModeRef) && (this.TargetModeRef.Value != null));
    }

    public override bool IsSplitable
    {
      get
      {
        if (this.Owner != null && Owner is IBswEvent)
        {
          var modeSwitch = Owner as IBswModeSwitchEvent;
          if (modeSwitch == null || !modeSwitch.ModeIrefs.Contains(this))
          {
            return Owner.IsSplitable;
          }
        }
        return false;
      }
    }

    protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
    {
      splitKeyList.Add(ContextModeDeclarationGroupRef);
      splitKeyList.Add(TargetModeRef);
    }

    public static String ParseSplitKey(ARObject owner, XElement node)
    {
      var ret = String.Empty;

      var path = owner.ParseAbsoluteReferencePath(node.Element(node.Name.Namespace + "CONTEXT-MODE-DECLARATION-GROUP-REF"));
      if (!String.IsNullOrEmpty(path))
      {
        ret = path;
      }
      path = owner.ParseAbsoluteReferencePath(node.Element(node.Name.Namespace + "TARGET-MODE-REF"));
      if (!String.IsNullOrEmpty(path))
      {
        ret += ("," + path);
      }

      return ret;
    }

    public override String SplitKey()
    {
      var ret = String.Empty;

      var path = ContextModeDeclarationGroupRef.AUTOSARReference.AbsolutePath();
      if (!String.IsNullOrEmpty(path))
      {
        ret = path;
      }
      path = TargetModeRef.AUTOSARReference.AbsolutePath();
      if (!String.IsNullOrEmpty(path))
      {
        ret += ("," + path);
      }

      return ret;
    }
    #endregion
    #endregion
  }
  #endregion

}
