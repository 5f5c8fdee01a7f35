namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
  using System;
  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using System.Linq;
  using System.Runtime.Serialization;
  using System.Xml;
  using System.Xml.Linq;
  using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces;
  using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
  using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
  using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
  using torneTec.SystemDesk.DomainModel.EntityFoundation;
  using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
  using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

  /// <summary>
  /// This represents the generated class for &lt;000:BswDirectCallPoint&gt;.
  /// </summary>
  [DataContract(IsReference = true)]
  [ContextIDAttribute(Context.SoftwareModels, 1000, 192)]
  public partial class BswDirectCallPoint : BswModuleCallPoint, IBswDirectCallPoint
  {
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
    private ARPropertyDescriptor<IBswModuleEntry> calledEntryRefDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
    private ARPropertyDescriptor<IExclusiveAreaNestingOrder> calledFromWithinExclusiveAreaRefDescriptor;

    /// <summary>
    /// Initializes a new instance of the <see cref="BswDirectCallPoint" /> class with a possibly new short name.
    /// </summary>
    /// <param name="owner">
    /// The owner instance for this element.
    /// </param>
    [GeneratedCode("AR", "")]
    public BswDirectCallPoint(BaseElement owner)
      : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
    {
    }
    
    /// <summary>
    /// Gets the default name for elements of this class.
    /// </summary>
    [GeneratedCode("AR", "")]
    private static string DefaultName
    {
      get
      {
        return "BswDirectCallPoint";
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="BswDirectCallPoint" /> class initialized with the
    /// short name provided.
    /// </summary>
    /// <param name="name">
    /// The short name for this element.
    /// </param>
    /// <param name="owner">
    /// The owner instance for this element.
    /// </param>
    [GeneratedCode("AR", "")]
    public BswDirectCallPoint(string name, BaseElement owner)
      : base(name, owner)
    {
    }

    /// <summary>
    /// The copy constructor of this class.
    /// </summary>
    /// <param name="source">The source protocol for this copy operation.</param>
    /// <param name="newOwner">Owner of the new instance.</param>
    /// <param name="copyProtocol">The protocol instance used for the copy operation.</param>
    [GeneratedCode("AR", "")]
    protected BswDirectCallPoint(BswDirectCallPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    /// <summary>
    /// Gets a descriptor for the &lt;BswDirectCallPoint.CALLED-ENTRY-REF&gt; attribute.
    /// </summary>
    [GeneratedCode("AR", "")]
    public IARPropertyDescriptor<IBswModuleEntry> CalledEntryRef
    {
      get
      {
        this.calledEntryRefDescriptor = this.calledEntryRefDescriptor ?? new ARPropertyDescriptor<IBswModuleEntry>();
        if (!this.calledEntryRefDescriptor.IsInitialized)
        {
          this.calledEntryRefDescriptor.Initialize(this, CalledEntryRefStatic, true, false, false, false, null, null);
        }

        return this.calledEntryRefDescriptor;
      }
    }
  
    /// <summary>
    /// Gets a descriptor for the &lt;BswDirectCallPoint.CALLED-ENTRY-REF&gt; attribute.
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic CalledEntryRefStatic
    {
      get
      {
        return BswDirectCallPointStatic.CalledEntryRef ?? (BswDirectCallPointStatic.CalledEntryRef = new PropertyDescriptorStatic("CalledEntryRef"));
      }
    }

    /// <summary>
    /// Gets a descriptor for the &lt;BswDirectCallPoint.CALLED-FROM-WITHIN-EXCLUSIVE-AREA-REF&gt; attribute.
    /// </summary>
    [GeneratedCode("AR", "")]
    public IARPropertyDescriptor<IExclusiveAreaNestingOrder> CalledFromWithinExclusiveAreaRef
    {
      get
      {
        this.calledFromWithinExclusiveAreaRefDescriptor = this.calledFromWithinExclusiveAreaRefDescriptor ?? new ARPropertyDescriptor<IExclusiveAreaNestingOrder>();
        if (!this.calledFromWithinExclusiveAreaRefDescriptor.IsInitialized)
        {
          this.calledFromWithinExclusiveAreaRefDescriptor.Initialize(this, CalledFromWithinExclusiveAreaRefStatic, true, false, false, false, null, null);
        }

        return this.calledFromWithinExclusiveAreaRefDescriptor;
      }
    }
  
    /// <summary>
    /// Gets a descriptor for the &lt;BswDirectCallPoint.CALLED-FROM-WITHIN-EXCLUSIVE-AREA-REF&gt; attribute.
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic CalledFromWithinExclusiveAreaRefStatic
    {
      get
      {
        return BswDirectCallPointStatic.CalledFromWithinExclusiveAreaRef ?? (BswDirectCallPointStatic.CalledFromWithinExclusiveAreaRef = new PropertyDescriptorStatic("CalledFromWithinExclusiveAreaRef"));
      }
    }
    
    /// <summary>
    /// Creates a copy of this instance.
    /// </summary>
    /// <param name="newOwner">The owner instance of the copy.</param>
    /// <param name="copyProtocol">The copy protocol.</param>
    /// <returns>The copy of this instance.</returns>
    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new BswDirectCallPoint(this, newOwner, copyProtocol);
    }

    /// <summary>
    /// Reads this element from the provided XML element.
    /// </summary>
    /// <param name="node">The node to read the data from.</param>
    /// <param name="atElement">Next element number for sorting.</param>
    /// <param name="protocol">The protocol instance to use for reading.</param>
    /// <param name="clearNonSplits">A value indicating if the non splitable properties should be read / cleared.</param>
    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

      // base class
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

      XElement childNode;
      // CALLED-ENTRY-REF
      if ((childNode = node.Element(node.Name.Namespace + "CALLED-ENTRY-REF")) != null)
      {
        string path, dest;
        uint? keyOrder;
        string id;
        CalledEntryRef.Set(XmlReaderHelper.ReadObjectReferenceContent(childNode, out path, out dest, out keyOrder, out id), path, dest, keyOrder, id);
      }
      else if (clearNonSplits && CalledEntryRef.Value != null)
      {
        CalledEntryRef.Clear();
      }

      // CALLED-FROM-WITHIN-EXCLUSIVE-AREA-REF
      if ((childNode = node.Element(node.Name.Namespace + "CALLED-FROM-WITHIN-EXCLUSIVE-AREA-REF")) != null)
      {
        string path, dest;
        uint? keyOrder;
        string id;
        CalledFromWithinExclusiveAreaRef.Set(XmlReaderHelper.ReadObjectReferenceContent(childNode, out path, out dest, out keyOrder, out id), path, dest, keyOrder, id);
      }
      else if (clearNonSplits && CalledFromWithinExclusiveAreaRef.Value != null)
      {
        CalledFromWithinExclusiveAreaRef.Clear();
      }
    }

    /// <summary>
    /// Serializes this instance to the provided XML writer instance.
    /// </summary>
    /// <param name="writer">The XML writer instance.</param>
    /// <param name="autosarProjectFile">The AUTOSAR project file we want to serialize the entity for.</param>
    /// <param name="writeNonSplits">A value indicating if also not splitable properties should be written.</param>
    /// <param name="splitKeyList">The list of properties we want to write (splittable keys only). If it is null, all non splittable properties are written.</param>
    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;

      // construct splitKeyList
      splitKeyList = new HashSet<IBaseDescriptor>();
      FillSplitKeyList(splitKeyList);

      // base class
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

      // CALLED-ENTRY-REF
      if (!string.IsNullOrEmpty(CalledEntryRef.AUTOSARReference.ExportInformation.Path))
      {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(CalledEntryRef)))
        {
          XmlReaderHelper.WriteObjectReference(writer, CalledEntryRef.AUTOSARReference, "CALLED-ENTRY-REF");
        }
      }

      // CALLED-FROM-WITHIN-EXCLUSIVE-AREA-REF
      if (!string.IsNullOrEmpty(CalledFromWithinExclusiveAreaRef.AUTOSARReference.ExportInformation.Path))
      {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(CalledFromWithinExclusiveAreaRef)))
        {
          XmlReaderHelper.WriteObjectReference(writer, CalledFromWithinExclusiveAreaRef.AUTOSARReference, "CALLED-FROM-WITHIN-EXCLUSIVE-AREA-REF");
        }
      }
    }
    
    /// <internal>
    /// Part of the delivery mechanism for split data.
    /// Adds all split keys of this class to the list provided.
    /// </internal>
    /// <param name="splitKeyList">The list the split keys are to be added to.</param>
    protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
    {
      splitKeyList.Add(ShortName);
      splitKeyList.Add(VariationPoint);
    }
    
    /// <internal>
    /// Part of the delivery mechanism for split data.
    /// Deletes all properties of this object that are not contained in the provided split key list.
    /// </internal>
    /// <param name="splitKeyList">The list of split keys for this class (and its base classes).</param>
    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      // base class
      base.InternalDeleteNonSplitProperties(splitKeyList);

      if (!splitKeyList.Contains(CalledEntryRef))
      {
        CalledEntryRef.Clear();
      }

      if (!splitKeyList.Contains(CalledFromWithinExclusiveAreaRef))
      {
        CalledFromWithinExclusiveAreaRef.Clear();
      }
    }

    /// <internal>
    /// Part of the delivery mechanism for split data.
    /// Checks whether there are non splittable properties in the data that we would read.
    /// </internal>
    /// <param name="node">The XElement for this instance.</param>
    /// <param name="splitKeyList">List of split keys for deserializing.</param>
    /// <returns>True if non splits are found, false otherwise</returns>
    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
      {
        return true;
      }
      
      return (!splitKeyList.Contains("CALLED-ENTRY-REF") && node.Element(node.Name.Namespace + "CALLED-ENTRY-REF") != null) ||
             (!splitKeyList.Contains("CALLED-FROM-WITHIN-EXCLUSIVE-AREA-REF") && node.Element(node.Name.Namespace + "CALLED-FROM-WITHIN-EXCLUSIVE-AREA-REF") != null);
    }

    /// <internal>
    /// Part of the delivery mechanism for split data.
    /// Checks whether there are non splittable properties in the data that we have.
    /// </internal>
    /// <param name="splitKeyList">List of split keys.</param>
    /// <returns>True if non splits are found, false otherwise</returns>
    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
      {
        return true;
      }
      
      return (!splitKeyList.Contains(CalledEntryRef) && CalledEntryRef.Value != null) ||
             (!splitKeyList.Contains(CalledFromWithinExclusiveAreaRef) && CalledFromWithinExclusiveAreaRef.Value != null);
    }

    /// <summary>
    /// Parses the specific split key from the node provided.
    /// </summary>
    /// <param name="owner">The owner of the element to load.</param>
    /// <param name="node">The XML element to read from.</param>
    /// <returns>The split key for the provided node.</returns>
    public static string ParseSplitKey(ARObject owner, XElement node)
    {
      string splitKey = string.Empty;
      
      string str;
      
      // ShortName
      str = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
      if (!string.IsNullOrEmpty(str))
      {
        splitKey = str;
      }
      
      // ShortLabel
      str = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
      if (!string.IsNullOrEmpty(str))
      {
        splitKey = splitKey + "," + str;
      }
      
      return splitKey;
    }
    
    /// <summary>
    /// Creates the unique split key from the splitable properties of this instance.
    /// </summary>
    /// <returns>The unique split key.</returns>
    public override string SplitKey()
    {
      string splitKey = string.Empty;
      
      string str;
      
      // ShortName
      str = this.ShortName.Value;
      if (!string.IsNullOrEmpty(str))
      {
        splitKey = str;
      }
      
      // ShortLabel
      str = this.VariationPoint.Value?.ShortLabel.Value;
      if (!string.IsNullOrEmpty(str))
      {
        splitKey = splitKey + "," + str;
      }
      
      return splitKey;
    }
    
    /// <summary>
    /// Handles deletion of non split properties for infrastructure purposes, i.e. when SplitStrings are applied.
    /// </summary>
    protected override void DeleteNonSplitPropertiesSpecialHandling()
    {
      // handling of base class
      base.DeleteNonSplitPropertiesSpecialHandling();
      
      ((ARObject)this.VariationPoint.Value)?.DeleteNonSplitProperties();
    }

    [GeneratedCode("AR", "")]
    internal new static partial class BswDirectCallPointStatic
    {
      public static IPropertyDescriptorStatic CalledEntryRef { get; set; }
      public static IPropertyDescriptorStatic CalledFromWithinExclusiveAreaRef { get; set; }
    }

    /// <internal>
    /// Part of the delivery mechanism for split data.
    /// Returns a collection of split key notification descriptors.
    /// </internal>
    /// <returns>A readable collection of properties</returns>
    protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
    {
      var descriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();

      if (this.VariationPoint.Value != null)
      {
        descriptors.Add(VariationPoint.Value.ShortLabel);
      }

      return descriptors;
    }    
  }
}
