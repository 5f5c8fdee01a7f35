/*
 * Models an interrupt-triggered BSW event with no properties of its own, so its code only connects
 * inherited behaviour to split-file handling. Reading lets the read protocol decide whether absent
 * properties may be cleared. Writing recomputes whether non-split properties belong in the target
 * file, then delegates to the base class. The split key joins the short name and the variation
 * point's short label, built the same way from XML in ParseSplitKey and from the model in SplitKey
 * so the two can be matched.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using System.Xml.Linq;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using Xml = torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
  /// <summary>
  /// Event triggered by an interrupt
  /// </summary>
  [DataContractAttribute(IsReference = true)]
  [ContextID(Context.SoftwareModels, 1000, 225)]
  public class BswInterruptEvent: BswEvent, IBswInterruptEvent
  {
    /// <summary>
    /// Any two interrupt events are compatible, because this type has no attribute of its own to
    /// compare.
    /// </summary>
    protected override bool IsCompatibleTypeSpecific(IBswEvent event2)
    {
      return true;
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public BswInterruptEvent(BaseElement owner)
      : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
    {
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    private static string DefaultName
    {
      get { return "BswInterruptEvent"; }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public BswInterruptEvent(string name, BaseElement owner)
      : base(name, owner)
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    protected BswInterruptEvent(BswInterruptEvent source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    /// <summary>
    /// Each concrete type overrides this so that a copy keeps its concrete type instead of becoming
    /// a base-class instance.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new BswInterruptEvent(this, newOwner, copyProtocol);
    }

    public override void ReadFromXml(XElement node, ref uint atElement, Xml.XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      // The protocol's answer for this node replaces the caller's clearNonSplits before it reaches
      // the base reader.
      clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ARXML", "")]
    public override void WriteToXml(global::System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      // Non-split properties are written when there is no target file, when this element's main
      // split carrier is that file, or when the element cannot be split.
      writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
      // A fresh set holding this element's split keys replaces whatever set the caller passed.
      FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
    }

    protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
    {
      splitKeyList.Add(base.ShortName);
      splitKeyList.Add(VariationPoint);
    }
    /// <summary>
    /// Example: SHORT-NAME "Ev" with VARIATION-POINT/SHORT-LABEL "A" gives "Ev,A"; a label alone
    /// gives ",A"; neither gives an empty string.
    /// </summary>
    public static string ParseSplitKey(ARObject owner, XElement node)
    {
      string result = string.Empty;
      string s;
      s = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
      if (!string.IsNullOrEmpty(s))
        result = s;
      s = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
      if (!string.IsNullOrEmpty(s))
        result = result + ',' + s;
      return result;
    }
    public override string SplitKey()
    {
      string result = string.Empty;
      string s;
      if (!string.IsNullOrEmpty(s = base.ShortName.Value))
        result = s;
      // Without a variation point s is null, so the key is the short name alone, as ParseSplitKey
      // gives for XML without VARIATION-POINT.
      s = VariationPoint.Value?.ShortLabel.Value;
      if (!string.IsNullOrEmpty(s))
        result = result + ',' + s;
      return result;
    }

    protected override void DeleteNonSplitPropertiesSpecialHandling()
    {
      // The variation point object, if any, also drops its own non-split properties after the base
      // handling.
      base.DeleteNonSplitPropertiesSpecialHandling();
      ((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
    }
    protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
    {
      // The cast relies on the base returning a HashSet. The variation point's short label is
      // added because it is part of SplitKey, so a change to it alters the key.
      var result = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
      if (VariationPoint.Value != null)
      {
        result.Add(VariationPoint.Value.ShortLabel);
      }
      return result;
    }
  }
}
