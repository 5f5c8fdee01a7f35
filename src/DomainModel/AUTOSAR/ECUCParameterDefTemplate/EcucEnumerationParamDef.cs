namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
  using System.CodeDom.Compiler;
  using System.Linq;
  using System.Runtime.Serialization;
  using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
  using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;

  /// <summary>
  /// ECUC enumeration parameter definition.
  /// </summary>
  [DataContract(IsReference = true)]
  [ContextIDAttribute(Context.SoftwareModels, 1000, 150)] 
  public partial class EcucEnumerationParamDef : EcucParameterDef, IEcucEnumerationParamDef, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ISplitCarrier, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ISplittable
  {
   [DataMember(EmitDefaultValue = false, IsRequired = false)]
    [GeneratedCode("AR", "")]
    private PrimitiveDescriptor<string> defaultValueBlueprintValueDescriptor;
   [DataMember(EmitDefaultValue = false, IsRequired = false)]
    [GeneratedCode("AR", "")]
    private PrimitiveDescriptor<string> defaultValueNamePatternDescriptor;
   [DataMember(EmitDefaultValue = false, IsRequired = false)]
    [GeneratedCode("AR", "")]
    private PrimitiveDescriptor<string> defaultValueDescriptor;
   [DataMember(EmitDefaultValue = false, IsRequired = false)]
    [GeneratedCode("AR", "")]
    private CreateableListDescriptor<IEcucEnumerationLiteralDef, EcucEnumerationLiteralDef> literalsDescriptor;
    [GeneratedCode("AR", "")]
    #pragma warning disable SA1201
    public EcucEnumerationParamDef(torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement owner)
      : this(torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
    {
    }
    [GeneratedCode("AR", "")]
    private static string DefaultName
    {
      get
      {
        return nameof(EcucEnumerationParamDef);
      }
    }
    #pragma warning restore SA1201 
    [GeneratedCode("AR", "")]
    public EcucEnumerationParamDef(string name, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement owner)
      : base(name, owner)
    {
    }
    [GeneratedCode("AR", "")]
    protected EcucEnumerationParamDef(EcucEnumerationParamDef source, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

#pragma warning restore SA1629
    #region Properties - Descriptor
    [GeneratedCode("AR", "")]
    public torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> DefaultValueBlueprintValue
    {
      get
      {
        this.defaultValueBlueprintValueDescriptor = this.defaultValueBlueprintValueDescriptor ?? new PrimitiveDescriptor<string>();
        if (!this.defaultValueBlueprintValueDescriptor.IsInitialized)
        {
          this.defaultValueBlueprintValueDescriptor.Initialize(this, DefaultValueBlueprintValueStatic, true, false);
        }
        return this.defaultValueBlueprintValueDescriptor;
      }
    }
    [GeneratedCode("AR", "")]
    public static torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic DefaultValueBlueprintValueStatic
    {
      get
      {
        if (EcucEnumerationParamDefStatic.DefaultValueBlueprintValue == null)
        {
          EcucEnumerationParamDefStatic.DefaultValueBlueprintValue = new PrimitiveDescriptorStatic(nameof(DefaultValueBlueprintValue));
        }
        return EcucEnumerationParamDefStatic.DefaultValueBlueprintValue;
      }
    }
    
    [GeneratedCode("AR", "")]
    public torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> DefaultValueNamePattern
    {
      get
      {
        this.defaultValueNamePatternDescriptor = this.defaultValueNamePatternDescriptor ?? new PrimitiveDescriptor<string>();
        if (!this.defaultValueNamePatternDescriptor.IsInitialized)
        {
          this.defaultValueNamePatternDescriptor.Initialize(this, DefaultValueNamePatternStatic, true, false);
        }
        return this.defaultValueNamePatternDescriptor;
      }
    }
    [GeneratedCode("AR", "")]
    public static torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic DefaultValueNamePatternStatic
    {
      get
      {
        if (EcucEnumerationParamDefStatic.DefaultValueNamePattern == null)
        {
          EcucEnumerationParamDefStatic.DefaultValueNamePattern = new PrimitiveDescriptorStatic(nameof(DefaultValueNamePattern));
        }
        return EcucEnumerationParamDefStatic.DefaultValueNamePattern;
      }
    }
    
    [GeneratedCode("AR", "")]
    public torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> DefaultValue
    {
      get
      {
        this.defaultValueDescriptor = this.defaultValueDescriptor ?? new PrimitiveDescriptor<string>();
        if (!this.defaultValueDescriptor.IsInitialized)
        {
          this.defaultValueDescriptor.Initialize(this, DefaultValueStatic, true, false, value => EntityFoundation.Core.ElementCheckResultHelper.StringConfirmsPattern(value, @"([a-zA-Z][a-zA-Z0-9_]*)?") && torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128));
        }
        return this.defaultValueDescriptor;
      }
    }
    [GeneratedCode("AR", "")]
    public static torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic DefaultValueStatic
    {
      get
      {
        if (EcucEnumerationParamDefStatic.DefaultValue == null)
        {
          EcucEnumerationParamDefStatic.DefaultValue = new PrimitiveDescriptorStatic(nameof(DefaultValue));
        }
        return EcucEnumerationParamDefStatic.DefaultValue;
      }
    }
    
    [GeneratedCode("AR", "")]
    public torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<IEcucEnumerationLiteralDef> Literals
    {
      get
      {
        this.literalsDescriptor = this.literalsDescriptor ?? new CreateableListDescriptor<IEcucEnumerationLiteralDef, EcucEnumerationLiteralDef>();
        if (!this.literalsDescriptor.IsInitialized)
        {
          this.literalsDescriptor.Initialize(this, LiteralsStatic, () => new EcucEnumerationLiteralDef(torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(this, "Literal", null), this), true, 0, 255, false, null, null, null, null);
        }
        return this.literalsDescriptor;
      }
    }
    [GeneratedCode("AR", "")]
    public static torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic LiteralsStatic
    {
      get
      {
        if (EcucEnumerationParamDefStatic.Literals == null)
        {
          EcucEnumerationParamDefStatic.Literals = new ListDescriptorStatic(nameof(Literals));
        }
        return EcucEnumerationParamDefStatic.Literals;
      }
    }
    #endregion  
    public override System.Collections.Generic.IEnumerable<torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ISplittable> GetSplittables()
    {
      if (!this.IsSplitable)
      {
        yield break;
      }
    
      foreach (var splittable in base.GetSplittables())
      {
        yield return splittable;
      }
    
      foreach (var subElement in this.Literals)
      {
        yield return subElement;
      }
    }
    #region Methods
    [GeneratedCode("AR", "")]
    public override torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
    {
      return new EcucEnumerationParamDef(this, newOwner, copyProtocol);
    }
    #endregion
    
    #region XmlRead/XmlWrite
    public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, torneTec.SystemDesk.DomainModel.EntityFoundation.Xml.XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
    
      System.Xml.Linq.XAttribute attribute;
      if ((attribute = node.Element(node.Name.Namespace + "DEFAULT-VALUE")?.Attribute("BLUEPRINT-VALUE")) != null)
      {
        this.DefaultValueBlueprintValue.Set((string)attribute);
      }
      else if (clearNonSplits)
      {
        this.DefaultValueBlueprintValue.Set(null);
      }
      
      if ((attribute = node.Element(node.Name.Namespace + "DEFAULT-VALUE")?.Attribute("NAME-PATTERN")) != null)
      {
        this.DefaultValueNamePattern.Set((string)attribute);
      }
      else if (clearNonSplits)
      {
        this.DefaultValueNamePattern.Set(null);
      }
      
      System.Xml.Linq.XElement contentNode;
      if ((contentNode = node.Element(node.Name.Namespace + "DEFAULT-VALUE")) != null)
      {
        if ((attribute = contentNode.Attribute("BLUEPRINT-VALUE")) != null)
        {
          this.DefaultValueBlueprintValue.Set((string)attribute);
        }
        else if (clearNonSplits)
        {
          this.DefaultValueBlueprintValue.Set(null);
        }
        
        if ((attribute = contentNode.Attribute("NAME-PATTERN")) != null)
        {
          this.DefaultValueNamePattern.Set((string)attribute);
        }
        else if (clearNonSplits)
        {
          this.DefaultValueNamePattern.Set(null);
        }
        this.DefaultValue.Set(contentNode.Value == string.Empty ? null : contentNode.Value);
      }
      else if (clearNonSplits)
      {
        this.DefaultValue.Set(null);
      }
    
      if ((contentNode = node.Element(node.Name.Namespace + "LITERALS")) != null)
      {
        var splittables = torneTec.SystemDesk.DomainModel.EntityFoundation.Xml.ReferrablesDictionary.InitializeSplittable(this.Literals);
        int positionExpected = 0;
        int pos = 0;
        foreach (var subNode in contentNode.Elements(contentNode.Name.Namespace + "ECUC-ENUMERATION-LITERAL-DEF"))
        {
          var splittable = splittables.TryGetByKey(
            EcucEnumerationLiteralDef.ParseSplitKey(this, subNode), ref pos);
          if (splittable == null)
          {
            splittable = (torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)this.Literals.AddNew(false);
            ((torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable)splittable).Uuid.Set(null);
            
            splittables.AddSplittable((torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ISplitCarrier)splittable);
          }
          splittable.TouchedByXmlRead = true;
          splittable.ReadFromXml(subNode, ref atElement, protocol);
          if (!this.Literals.IsDefaultSorting && positionExpected != pos && this.Literals.TryMove((IEcucEnumerationLiteralDef)splittable, positionExpected))
          {
            splittables.Move(pos, positionExpected);
          }
          positionExpected++;
        }
      }
    
      if (protocol.ImportMode() || !this.IsSplitable)
      {
        torneTec.SystemDesk.DomainModel.EntityFoundation.Xml.XmlReaderHelper.DeleteUntouched(this.Literals);
      }
    }
    
    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(System.Xml.XmlWriter writer, torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, System.Collections.Generic.HashSet<torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
    {
      writeNonSplits = autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable;
      this.FillSplitKeyList(splitKeyList = new System.Collections.Generic.HashSet<EntityFoundation.EntityDescriptors.IBaseDescriptor>());
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
    
      if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.DefaultValue))
      {
        if (!string.IsNullOrEmpty(this.DefaultValueBlueprintValue.Value) || !string.IsNullOrEmpty(this.DefaultValueNamePattern.Value))
        {
          if (torneTec.SystemDesk.DomainModel.EntityFoundation.Xml.XmlWriterHelper.CanWriteStringElementWithDependentAttributes(
            this.DefaultValue, "[a-zA-Z][a-zA-Z0-9_]*", this.DefaultValueBlueprintValue, this.DefaultValueNamePattern))
          {
            writer.WriteStartElement("DEFAULT-VALUE");
            if (!string.IsNullOrEmpty(this.DefaultValueBlueprintValue.Value))
            {
              writer.WriteAttributeString("BLUEPRINT-VALUE", this.DefaultValueBlueprintValue.Value);
            }
            if (!string.IsNullOrEmpty(this.DefaultValueNamePattern.Value))
            {
              writer.WriteAttributeString("NAME-PATTERN", this.DefaultValueNamePattern.Value);
            }
            writer.WriteString(this.DefaultValue.Value);
            writer.WriteEndElement();
          }
        }
        else if (!string.IsNullOrEmpty(this.DefaultValue.Value))
        {
          writer.WriteElementString("DEFAULT-VALUE", this.DefaultValue.Value);
        }
      }
      if (this.Literals.Count > 0)
      {
        if (!this.IsSplitable || autosarProjectFile == null || this.Literals.Any(i => i.BelongsToAutosarProjectFile(autosarProjectFile)))
        {
          writer.WriteStartElement("LITERALS");
          foreach (var subElement in this.Literals)
          {
            if (!this.IsSplitable || autosarProjectFile == null || subElement.BelongsToAutosarProjectFile(autosarProjectFile))
            {
              writer.WriteStartElement("ECUC-ENUMERATION-LITERAL-DEF");
              subElement.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
              writer.WriteEndElement();
            }
          }
          writer.WriteEndElement();
        }
      }
    }
    #endregion
    
    protected override void NotifyOwnerAfterCollectionChanged(EntityFoundation.EntityDescriptors.IBaseDescriptor descriptor, System.Collections.Specialized.NotifyCollectionChangedAction action, object item)
    {
      base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
      if (action == System.Collections.Specialized.NotifyCollectionChangedAction.Reset && descriptor == this.Literals)
      {
        this.InternalFireStructureChangedToAutosarProjectFiles();
      }
    }
    
    #region SplitCarrier
    
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
    private torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ORListDescriptor<torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile> autosarProjectFileRefsDescriptor;
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
    private torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile> activeSplitCarrierRefDescriptor;
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
    private torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile> mainSplitCarrierRefDescriptor;
    
    /// <summary>
    /// (o) List of references to AutosarProjectFiles.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IORListDescriptor<torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile> AutosarProjectFileRefs
    {
      get
      {
        this.autosarProjectFileRefsDescriptor = this.autosarProjectFileRefsDescriptor ?? new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ORListDescriptor<torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile>();
        if (!this.autosarProjectFileRefsDescriptor.IsInitialized)
        {
          this.autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true, null, null, null); 
        }
        return this.autosarProjectFileRefsDescriptor;
      }
    }
    
    /// <summary>
    /// (o) List of references to AutosarProjectFiles.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic AutosarProjectFileRefsStatic
    {
      get
      {
        if (EcucEnumerationParamDefStatic.AutosarProjectFileRefs == null)
        {
          EcucEnumerationParamDefStatic.AutosarProjectFileRefs = new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic(nameof(AutosarProjectFileRefs));
        }
        return EcucEnumerationParamDefStatic.AutosarProjectFileRefs;
      }
    }
    
    /// <summary>
    /// (o) Reference to an AutosarProjectFile.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
    {
      get
      {
        if (EcucEnumerationParamDefStatic.ActiveSplitCarrierRef == null)
        {
          EcucEnumerationParamDefStatic.ActiveSplitCarrierRef = new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic(nameof(ActiveSplitCarrierRef));
        }
        return EcucEnumerationParamDefStatic.ActiveSplitCarrierRef;
      }
    }
    
    /// <summary>
    /// (o) Reference to an AutosarProjectFile.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile> MainSplitCarrierRef
    {
      get
      {
        this.mainSplitCarrierRefDescriptor = this.mainSplitCarrierRefDescriptor ?? new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile>();
        if (!this.mainSplitCarrierRefDescriptor.IsInitialized)
        {
          this.mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, this.CheckSetMainSplitCarrierRef); 
        }
        return this.mainSplitCarrierRefDescriptor;
      }
    }
    
    /// <summary>
    /// (o) Reference to an AutosarProjectFile.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic MainSplitCarrierRefStatic
    {
      get
      {
        if (EcucEnumerationParamDefStatic.MainSplitCarrierRef == null)
        {
          EcucEnumerationParamDefStatic.MainSplitCarrierRef = new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic(nameof(MainSplitCarrierRef));
        }
        return EcucEnumerationParamDefStatic.MainSplitCarrierRef;
      }
    }
    
    [torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes.TransientFieldAttribute]
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    private torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;
    
    /// <summary>
    /// (o) Readable split key.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
    {
      get
      {
        if (EcucEnumerationParamDefStatic.ReadableSplitKey == null)
        {
          EcucEnumerationParamDefStatic.ReadableSplitKey = new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptorStatic(nameof(ReadableSplitKey));
        }
        return EcucEnumerationParamDefStatic.ReadableSplitKey;
      }
    }
    
    [torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes.TransientFieldAttribute]
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    private torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;
    
    /// <summary>
    /// (r) True if the element has exactly one AutosarProjectFile.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
    {
      get
      {
        this.uniqueAutosarProjectFileAssignmentDescriptor = this.uniqueAutosarProjectFileAssignmentDescriptor ?? new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptor<bool>();
        if (!this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
        {
          this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile(), false); 
        }
        return this.uniqueAutosarProjectFileAssignmentDescriptor;
      }
    }
    
    /// <summary>
    /// (r) True if the element has exactly one AutosarProjectFile.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public static torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
    {
      get
      {
        if (torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectableElementStatic.UniqueAutosarProjectFileAssignment == null)
        {
          torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectableElementStatic.UniqueAutosarProjectFileAssignment = new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptorStatic(nameof(UniqueAutosarProjectFileAssignment));
        }
        return torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectableElementStatic.UniqueAutosarProjectFileAssignment;
      }
    }
    
    /// <summary>
    /// (-) Returns all AutosarProjectFiles the element is split to.
    /// </summary>
    /// <returns>an IEnumerable<IAutosarProjectFile>, never null, possibly empty</returns>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public override System.Collections.Generic.IEnumerable<torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile> GetAutosarProjectFileRefs()
    {
      if (this.AutosarProjectFileRefs.Any() || !this.IsSplitable)
      {
        return this.AutosarProjectFileRefs;
      }
      return base.GetAutosarProjectFileRefs();
    }
    
    /// <summary>
    /// (v) True if the element has exactly one AutosarProjectFile.
    /// </summary>
    /// <returns>True if the element has exactly one AutosarProjectFile</returns>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public bool HasUniqueAutosarProjectFile()
    {
      return torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
    }
    
    /// <summary>
    /// (v) True if the element belongs to the given AutosarProjectFile.
    /// </summary>
    /// <param name="file">file</param>
    /// <returns>True if the element belongs to the given AutosarProjectFile</returns>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public bool BelongsToAutosarProjectFile(torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile file)
    {
      return this.GetAutosarProjectFileRefs().Contains(file);
    }
    
    /// <summary>
    /// (x) Moves the split from one assigned <see cref="IAutosarProjectFile" /> to another.
    ///     If the split is not assigned to the source <see cref="IAutosarProjectFile" />,
    ///     nothing happens; the operation is seen as successful.
    /// </summary>
    /// <remarks>
    /// Prerequisites for calling this method successfully:
    /// <list type="bullet">
    /// <item>
    /// The object belongs to source <see cref="IAutosarProjectFile" /> (and many or no more <see cref="IAutosarProjectFile" />)
    /// </item>
    /// <item>
    /// The moving object is not <see cref="IAutosarProjectFile" />
    /// </item>
    /// <item>
    /// The object is not <see cref="IRoot.AutosarRoot" /> nor <see cref="IAutosarTop.SystemDesk" />
    /// </item>
    /// <item>
    /// The object does not split its sub-objects themselves from another places than from the <see cref="IAutosarProjectFile" />
    /// </item>
    //   e.g. AutosarRoot, folder, etc.
    /// </list>
    /// </remarks>
    /// <param name="source">the source of the move operation</param>
    /// <param name="target">the target of the move operation</param>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void MoveToAutosarProjectFile(torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile source, torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile target)
    {
      #pragma warning disable SA1117 
      torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.MoveToAutosarProjectFile(this, source, target);
    }
    
    /// <summary>
    /// (x) Checks if the split can be moved from one assigned <see cref="IAutosarProjectFile" /> to another.
    ///     If the split is not assigned to the source <see cref="IAutosarProjectFile" />, the check returns successful.
    /// </summary>
    /// <remarks>
    /// Prerequisites for the check to return successful, see <see cref="MoveToAutosarProjectFile" />.
    /// </remarks>
    /// <param name="source">the source of the move operation</param>
    /// <param name="target">the target of the move operation</param>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult CanMoveToAutosarProjectFile(torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile source, torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile target)
    {
      return torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.CanMoveToAutosarProjectFile(this, source, target);
    }
    
    /// <summary>
    /// (x) Moves the element completely into the target <see cref="IAutosarProjectFile" />, deleting all other assigned <see cref="IAutosarProjectFile" /> objects.
    /// </summary>
    /// <remarks>
    /// Prerequisites for calling this method successfully:
    /// <list type="bullet">
    /// <item>
    /// The object belongs to source <see cref="IAutosarProjectFile" /> (and many or no more <see cref="IAutosarProjectFile" />)
    /// </item>
    /// <item>
    /// The moving object is not <see cref="IAutosarProjectFile" />
    /// </item>
    /// <item>
    /// The object is not <see cref="IRoot.AutosarRoot" /> nor <see cref="IAutosarTop.SystemDesk" />
    /// </item>
    /// <item>
    /// The object does not split its sub-objects themselves from another places than from the <see cref="IAutosarProjectFile" />
    /// </item>
    //   e.g. AutosarRoot, folder, etc.
    /// </list>
    
    /// </remarks>
    /// <param name="target">the target of the move operation</param>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void MoveToThisAutosarProjectFileOnly(torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile target)
    {
      torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.MoveToThisAutosarProjectFileOnly(this, target);
    }
    
    /// <summary>
    /// (x) Checks if the element can be moved completely into the target <see cref="IAutosarProjectFile" />, deleting all other assigned <see cref="IAutosarProjectFile" /> objects.
    /// </summary>
    /// 
    /// <param name="target">the target of the move operation</param>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult CanMoveToThisAutosarProjectFileOnly(torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile target)
    {
      return torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
    }
    
    /// <summary>
    /// (x) Adds the split to a <see cref="IAutosarProjectFile" />.
    ///     Should only be used for root (1-level) splittable elements,
    ///     as it also assigns all elements below the element to the <see cref="IAutosarProjectFile" />, not only the element itself.
    /// </summary>
    /// <remarks>
    /// Prerequisites for calling this method successfully:
    /// <list type="bullet">
    /// <item>
    /// The object is not assigned to the <see cref="IAutosarProjectFile" /> yet
    /// </item>
    /// <item>
    /// The object is not <see cref="IAutosarProjectFile" />
    /// </item>
    /// <item>
    /// The object is not <see cref="IRoot.AutosarRoot" /> nor <see cref="IAutosarTop.SystemDesk" />
    /// </item>
    /// <item>
    /// The object does not split its sub-objects themselves from another places than from the same <see cref="IAutosarProjectFile" /> or
    /// its sub-objects are already assigned to the <see cref="IAutosarProjectFile" />
    /// </item>
    //   e.g. AutosarRoot, folder, etc.
    /// </list>
    /// </remarks>
    /// <param name="target">the <see cref="IAutosarProjectFile" /> to add the split to</param>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void AddSplitToAutosarProjectFile(torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile target)
    {
      torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.AddSplitToAutosarProjectFile(this, target);
    }
    
    /// <summary>
    /// (x) Checks if the split can be added to a <see cref="IAutosarProjectFile" />.
    ///     Should only be used for root (1-level) splittable elements.
    /// </summary>
    /// <param name="target">the <see cref="IAutosarProjectFile" /> to add the split to</param>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult CanAddSplitToAutosarProjectFile(torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile target)
    {
      return torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.CanAddSplitToAutosarProjectFile(this, target);
    }
    
    /// <summary>
    /// (x) Returns the <see cref="IAutosarProjectFile" /> a new added split element should be added to.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
    {
      return torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.GetAutosarProjectFileForNewSplittable(this);
    }
    
    /// <summary>
    /// (v) Get owner of element, if owner is a SplitCarrier.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ISplitCarrier OwnerSplitCarrier
    {
      get
      {
        return this.Owner as torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ISplitCarrier;
      }
    }
    
    /// <summary>
    /// Internal use only! Sets an <see cref="torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile" />.
    /// </summary>
    /// <param name="target">the <see cref="torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile" /> to add the split to</param>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void BareInternalSetAutosarProjectFileRef(torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile target)
    {
      this.AutosarProjectFileRefs.Add(target);
    }
    
    /// <summary>
    /// Internal use only! Removes an <see cref="torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile" />.
    /// </summary>
    /// <param name="target">the <see cref="torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile" /> to remove the split from</param>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public void BareInternalRemoveAutosarProjectFileRef(torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile target)
    {
      this.AutosarProjectFileRefs.Remove(target);
    }
    
    /// <summary>
    /// Internal use only! Returns all <see cref="torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile" />.
    /// </summary>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public System.Collections.Generic.IEnumerable<torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
    {
      return this.AutosarProjectFileRefs;
    }
    
    /// <summary>
    /// Internal use only! Initialize splittable autosar project file attributes.
    /// </summary>
    /// <param name="suppressEvent">suppress event</param>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
    {
      if (this.IsSplitable)
      {
        torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
      }
    }
    
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void DeleteElement()
    {
      foreach (var file in this.GetAutosarProjectFileRefs())
      {
        file.InternalFireSplitAssignmentChanged(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, this);
      }
      base.DeleteElement();
    }
    
    /// <summary>
    /// Internal use only! Initialize values of splittables after a deep copy operation.
    /// </summary>
    /// <param name="copyProtocol">copyProtocol for copying splittables</param>
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void InitializeAfterDeepCopy(torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
    {
      base.InitializeAfterDeepCopy(copyProtocol);
      this.AutosarProjectFileRefs.Clear();
    }
    
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public override torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetOwner(torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement value)
    {
      if (this.Owner != null && this.IsSplitable)
      {
        torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.StoreForMove(this);
      }
      return base.TrySetOwner(value);
    }
    
    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public override void InternalFireStructureChangedToAutosarProjectFiles()
    {
      if (this.IsSplitable)
      {
        torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.FireStructureChangedToAutosarProjectFiles(this);
      }
    }
    
    protected override void InternalDeleteNonSplitProperties(System.Collections.Generic.HashSet<torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if (!splitKeyList.Contains(this.DefaultValue))
      {
        this.DefaultValue.Set(null);
      }
    }
    
    protected override bool HasNonSplits(System.Xml.Linq.XElement node, System.Collections.Generic.HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
      {
        return true;
      }
      return !splitKeyList.Contains("DEFAULT-VALUE") && node.Element(node.Name.Namespace + "DEFAULT-VALUE") != null;
    }
    protected override bool HasNonSplits(System.Collections.Generic.HashSet<torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
      {
        return true;
      }
      return !splitKeyList.Contains(this.DefaultValue) && this.DefaultValue.Value != null;
    }
    public override bool IsSplitable
    {
      get
      {
        return this.Owner != null && this.Owner is IEcucParamConfContainerDef && ((torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement)(object)this.Owner).IsSplitable;
      }
    }
    protected override void FillSplitKeyList(System.Collections.Generic.HashSet<torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
    {
      splitKeyList.Add(this.ShortName);
    }
    
    public static string ParseSplitKey(torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject owner, System.Xml.Linq.XElement node)
    {
      return node.Element(node.Name.Namespace + "SHORT-NAME") == null ? null : node.Element(node.Name.Namespace + "SHORT-NAME").Value;
    }
    public override string SplitKey()
    {
      return this.ShortName.Value;
    }
    
    public override System.Collections.Generic.IEnumerable<torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> SplittableListDescriptors
    {
      get
      {
        foreach (var descriptor in base.SplittableListDescriptors)
        {
          yield return descriptor;
        }
        yield return Literals;
      }
    }
    
    #endregion    
  }
}
