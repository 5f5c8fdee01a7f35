using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Runtime.Serialization;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswImplementation;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
  [ContextID(Context.SoftwareModels, 1000, 117)]
  [DataContract(IsReference = true)]
  public class BswInternalTriggerOccurredEvent : BswScheduleEvent, IBswInternalTriggerOccurredEvent
  {
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
    private ARPropertyDescriptor<IBswInternalTriggeringPoint> eventSourceRefDescriptor;

    [GeneratedCode("AR", "")]
    private static string DefaultName
    {
      get
      {
        return "BswInternalTriggerOccurredEvent";
      }
    }

    [GeneratedCode("AR", "")]
    public BswInternalTriggerOccurredEvent(BaseElement owner)
      : this(ElementNameHelper.CreateNewDefaultName(owner, BswInternalTriggerOccurredEvent.DefaultName, (string) null), owner)
    {
    }

    [GeneratedCode("AR", "")]
    public BswInternalTriggerOccurredEvent(string name, BaseElement owner)
      : base(name, owner)
    {
    }

    [GeneratedCode("AR", "")]
    protected BswInternalTriggerOccurredEvent(BswInternalTriggerOccurredEvent source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    [GeneratedCode("AR", "")]
    public IARPropertyDescriptor<IBswInternalTriggeringPoint> EventSourceRef
    {
      get
      {
        this.eventSourceRefDescriptor = this.eventSourceRefDescriptor ?? new ARPropertyDescriptor<IBswInternalTriggeringPoint>();
        if (!this.eventSourceRefDescriptor.IsInitialized)
        {
          this.eventSourceRefDescriptor.Initialize((BaseElement) this, BswInternalTriggerOccurredEvent.EventSourceRefStatic, true, false, false, false, (System.Func<ElementCheckResult>) null, (System.Func<IBswInternalTriggeringPoint, ElementCheckResult>) null);
        }
        return (IARPropertyDescriptor<IBswInternalTriggeringPoint>) this.eventSourceRefDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic EventSourceRefStatic
    {
      get
      {
        return BswInternalTriggerOccurredEventStatic.EventSourceRef ?? (BswInternalTriggerOccurredEventStatic.EventSourceRef = new PropertyDescriptorStatic("EventSourceRef"));
      }
    }

    protected override bool IsCompatibleTypeSpecific(IBswEvent event2)
    {
      return EventSourceRef.Value == ((IBswInternalTriggerOccurredEvent)event2).EventSourceRef.Value;
    }

    /// <seealso cref="BaseElement.CreateElementForCopy"/>
    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return (BaseElement) new BswInternalTriggerOccurredEvent(this, newOwner, copyProtocol);
    }

    /// <seealso cref="BaseElement.ReadFromXml"/>
    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      XElement element;
      if ((element = node.Element(node.Name.Namespace + "EVENT-SOURCE-REF")) != null)
      {
        string path;
        string dest;
        uint? keyOrder;
        string id;
        this.EventSourceRef.Set(XmlReaderHelper.ReadObjectReferenceContent(element, out path, out dest, out keyOrder, out id), path, dest, keyOrder, id);
      }
      else if (clearNonSplits && EventSourceRef.Value != null)
        EventSourceRef.Clear();
    }

    /// <seealso cref="BaseElement.WriteToXml"/>
    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      writeNonSplits = autosarProjectFile == null || (bool) (((IPropertyDescriptor<IAutosarProjectFile>) this.MainSplitCarrierRef).Value == autosarProjectFile) || !this.IsSplitable;
      this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
      if (string.IsNullOrEmpty(this.EventSourceRef.AUTOSARReference.ExportInformation.Path))
        return;
      if (writeNonSplits || splitKeyList != null && splitKeyList.Contains((IBaseDescriptor) this.EventSourceRef))
        XmlReaderHelper.WriteObjectReference(writer, this.EventSourceRef.AUTOSARReference, "EVENT-SOURCE-REF");
    }

    protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
    {
      splitKeyList.Add(ShortName);
      splitKeyList.Add(VariationPoint);
    }

    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if (splitKeyList.Contains(EventSourceRef))
        return;
      EventSourceRef.Clear();
    }

    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
        return true;
      return !splitKeyList.Contains("EVENT-SOURCE-REF") && node.Element(node.Name.Namespace + "EVENT-SOURCE-REF") != null;
    }

    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
        return true;
      return !splitKeyList.Contains(EventSourceRef) && EventSourceRef.Value != null;
    }

    public static string ParseSplitKey(ARObject owner, XElement node)
    {
      string str = string.Empty;
      string input;
      if (!string.IsNullOrEmpty(input = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value))
        str = input;
      if (!string.IsNullOrEmpty(input = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value))
        str = str + "," + input;
      return str;
    }

    public override string SplitKey()
    {
      string str = string.Empty;
      string input;
      if (!string.IsNullOrEmpty(input = this.ShortName.Value))
        str = input;
      if (!string.IsNullOrEmpty(input = VariationPoint.Value?.ShortLabel.Value))
        str = str + "," + input;
      return str;
    }

    protected override void DeleteNonSplitPropertiesSpecialHandling()
    {
      base.DeleteNonSplitPropertiesSpecialHandling();
      ((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
    }

    protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
    {
      HashSet<IBaseDescriptor> descriptors = (HashSet<IBaseDescriptor>) base.InternalReadableSplitKeyNotificationDescriptors();
      if (VariationPoint.Value != null)
        descriptors.Add(VariationPoint.Value.ShortLabel);
      return descriptors;
    }
  }
}
