namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
  using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces;
  using torneTec.SystemDesk.DomainModel.EntityFoundation;
  using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
  using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using System.Runtime.Serialization;
  using System.Xml;
  using System.Xml.Linq;

  [DataContract(IsReference = true)]
  [ContextIDAttribute(Context.SoftwareModels, 1000, 199)]
  public class BswOperationInvokedEvent : BswEvent, IBswOperationInvokedEvent
  {
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 4)]
    [GeneratedCode("AR", null)]
    private ARPropertyDescriptor<IBswModuleClientServerEntry> entryRefDescriptor;

    protected override bool IsCompatibleTypeSpecific(IBswEvent event2)
    {
      var comparer = (BswOperationInvokedEvent)event2;

      // Check BswModuleClientServerEntry
      if (this.EntryRef.Value is null &&
        comparer.EntryRef.Value is null)
        return true;
      else if ((this.EntryRef.Value is null && comparer.EntryRef.Value is not null) ||
        (this.EntryRef.Value is not null && comparer.EntryRef.Value is null))
        return false;

      if (this.EntryRef.Value != comparer.EntryRef.Value)
        return false;

      return true;
    }

    #region Construction
    /// <summary>
    /// Constructor for internal use only.
    /// </summary>
    [GeneratedCode("AR", null)]
    public BswOperationInvokedEvent(BaseElement owner)
      : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
    {
    }

    [GeneratedCode("AR", null)]
    private static string DefaultName
    { get { return "BswOperationInvokedEvent"; } }

    [GeneratedCode("AR", null)]
    public BswOperationInvokedEvent(string name, BaseElement owner)
      : base(name, owner)
    {
    }

    [GeneratedCode("AR", null)]
    protected BswOperationInvokedEvent(BswOperationInvokedEvent source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
    {
    }
    #endregion

    #region Properties
    /// <summary>
    /// The reference to the BswModuleClientServerEntry that is going to be invoked.
    /// </summary>
    [GeneratedCode("AR", null)]
    public IARPropertyDescriptor<IBswModuleClientServerEntry> EntryRef
    {
      get
      {
        this.entryRefDescriptor ??= new();
        if (!this.entryRefDescriptor.IsInitialized)
          this.entryRefDescriptor.Initialize(this, EntryRefStatic, true, false, false, false, null);

        return this.entryRefDescriptor;
      }
    }

    [GeneratedCode("AR", null)]
    public static IPropertyDescriptorStatic EntryRefStatic => BswOperationInvokedEventStatic.EntryRef ??= new PropertyDescriptorStatic("EntryRef");
    #endregion

    #region Methods
    [GeneratedCode("AR", null)]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new BswOperationInvokedEvent(this, newOwner, copyProtocol);
    }

    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits=true)
    {
      clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits); // parent's properties first

      if (node.Element(node.Name.Namespace + "ENTRY-REF") is { } reference)
      {
        this.EntryRef.Set(reference.ReadObjectReferenceContent(out var path, out var dest, out var keyOrder, out var id), path, dest, keyOrder, id);
      }
      else if (clearNonSplits && this.EntryRef.Value is not null)
      {
        this.EntryRef.Clear();
      }

    }

    [GeneratedCode("ARXML", null)]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      writeNonSplits = autosarProjectFile is null || (this.MainSplitCarrierRef.Value == autosarProjectFile) || !this.IsSplitable;
      FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());

      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

      if (!string.IsNullOrEmpty(EntryRef.AUTOSARReference.ExportInformation.Path))
      {
        if (writeNonSplits || ((splitKeyList is not null) && splitKeyList.Contains(EntryRef)))
        {
          XmlReaderHelper.WriteObjectReference(writer, EntryRef.AUTOSARReference, "ENTRY-REF");
        }
      }
    }

    protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
    {
      splitKeyList.Add(ShortName);
      splitKeyList.Add(VariationPoint);
    }

    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);

      if (!splitKeyList.Contains(EntryRef))
        EntryRef.Clear();

    }

    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
        return true;

      // ENTRY-REF
      return !splitKeyList.Contains("ENTRY-REF") && node.Element(node.Name.Namespace + "ENTRY-REF") is not null;
    }

    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
        return true;

      // ENTRY-REF
      return !splitKeyList.Contains(this.EntryRef) && EntryRef.Value is not null;
    }

    public static string ParseSplitKey(torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject owner, XElement node)
    {
      var result = string.Empty;

      string? val;
      if (!string.IsNullOrEmpty(val = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value))
        result = val;

      if (!string.IsNullOrEmpty(val = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value))
        result += "," + val;

      return result;
    }



    public override string SplitKey()
    {
      var key = string.Empty;

      string? val;
      if (!string.IsNullOrEmpty(val = this.ShortName.Value))
        key = val;

      if (!string.IsNullOrEmpty(val = this.VariationPoint.Value?.ShortLabel.Value))
        key += "," + val;

      return key;
    }

    protected override void DeleteNonSplitPropertiesSpecialHandling()
    {
      base.DeleteNonSplitPropertiesSpecialHandling();

      this.VariationPoint.Value?.DeleteNonSplitProperties();
    }

    protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
    {
      var notificationDescriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();

      // Add SplitKey members
      if (this.VariationPoint.Value is not null)  // SplitKey is part of base
        notificationDescriptors.Add(this.VariationPoint.Value.ShortLabel);

      return notificationDescriptors;
    }
    #endregion
  }
}
