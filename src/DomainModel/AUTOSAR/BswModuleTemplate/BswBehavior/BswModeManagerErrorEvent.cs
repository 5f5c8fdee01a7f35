/*
 * Models a BSW schedule event for mode switch acknowledgement or error notification, holding one
 * reference to a mode declaration group prototype. That reference lives in a lazily created
 * property descriptor, and every instance initializes it with one shared static descriptor.
 * Reading and writing follow the split-file scheme: the read protocol decides whether absent
 * properties may be cleared, and writing recomputes whether non-split properties belong in the
 * target file. Reading, writing, deletion and both HasNonSplits checks treat the reference as
 * non-split unless the split key list names it. The split key joins the short name and the
 * variation point's short label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
  /// Event related to mode switch acknowledgement/error notification.
  /// </summary>
  [DataContractAttribute(IsReference = true)]
  [ContextID(Context.SoftwareModels, 1000, 198)]
  public class BswModeManagerErrorEvent: BswScheduleEvent, IBswModeManagerErrorEvent
  {
    /// <summary>
    /// Backing field for ModeGroupRef; it stays null until the property is first read.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 0x7FFFFFFC)]
    private ARPropertyDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration.IModeDeclarationGroupPrototype> modeGroupRefDescriptor;

    /// <summary>
    /// Compatible only when both events reference the same mode group prototype, compared with ==.
    /// event2 must implement IBswModeManagerErrorEvent, or the cast throws.
    /// </summary>
    protected override bool IsCompatibleTypeSpecific(IBswEvent event2)
    {
      return ModeGroupRef.Value == ((IBswModeManagerErrorEvent)event2).ModeGroupRef.Value;
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public BswModeManagerErrorEvent(BaseElement owner)
      : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
    {
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    private static string DefaultName
    {
      get { return "BswModeManagerErrorEvent"; }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public BswModeManagerErrorEvent(string name, BaseElement owner)
      : base(name, owner)
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    protected BswModeManagerErrorEvent(BswModeManagerErrorEvent source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public IARPropertyDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration.IModeDeclarationGroupPrototype> ModeGroupRef
    {
      get
      {
        // The descriptor is created on first access and initialized once with this owner and the
        // shared static descriptor, so later calls return the same initialized instance.
        modeGroupRefDescriptor = modeGroupRefDescriptor ?? new ARPropertyDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration.IModeDeclarationGroupPrototype>();
        if (modeGroupRefDescriptor.IsInitialized == false)
        {
          modeGroupRefDescriptor.Initialize(this, ModeGroupRefStatic, true);
        }
        return modeGroupRefDescriptor;
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public static IPropertyDescriptorStatic ModeGroupRefStatic
    {
      get
      {
        // The static descriptor is created on first use and kept in
        // BswModeManagerErrorEventStatic, so every instance is initialized with the same one.
        IPropertyDescriptorStatic result = BswModeManagerErrorEventStatic.ModeGroupRef;
        if (result == null)
        {
          result = new PropertyDescriptorStatic("ModeGroupRef");
          BswModeManagerErrorEventStatic.ModeGroupRef = result;
        }
        return result;
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new BswModeManagerErrorEvent(this, newOwner, copyProtocol);
    }

    public override void ReadFromXml(XElement node, ref uint atElement, Xml.XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      // The protocol's answer for this node replaces the caller's clearNonSplits and also decides
      // the clearing step below.
      clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      XElement child;
      if ((child = node.Element(node.Name.Namespace + "MODE-GROUP-REF")) != null)
      {
        string path;
        string dest;
        uint? keyOrder;
        string id;
        // The element's reference content is read into the target value plus path, destination,
        // key order and id, and all of them are stored together.
        ModeGroupRef.Set(Xml.XmlReaderHelper.ReadObjectReferenceContent(child, out path, out dest, out keyOrder, out id),
            path, dest, keyOrder, id);
      }
      else
      {
        // A missing MODE-GROUP-REF clears the reference only when clearNonSplits is true, so
        // reading a split part without it keeps a reference read from another part.
        if (clearNonSplits && ModeGroupRef.Value != null)
        {
          ModeGroupRef.Clear();
        }
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ARXML", "")]
    public override void WriteToXml(global::System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      // Non-split properties are written when there is no target file, when this element's main
      // split carrier is that file, or when the element cannot be split.
      writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
      FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
      // Nothing is written while the reference has no export path, even if a value is set.
      if (!(string.IsNullOrEmpty(ModeGroupRef.AUTOSARReference.ExportInformation.Path)))
      {
        // With the list filled by this class's FillSplitKeyList, which holds only ShortName and
        // VariationPoint, the reference is written only when writeNonSplits is true.
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ModeGroupRef)))
        {
          Xml.XmlReaderHelper.WriteObjectReference(writer, ModeGroupRef.AUTOSARReference, "MODE-GROUP-REF");
        }
      }
    }

    protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
    {
      splitKeyList.Add(base.ShortName);
      splitKeyList.Add(VariationPoint);
    }
    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      // The reference is cleared in non-split deletion unless its descriptor is one of the split
      // keys.
      if (!(splitKeyList.Contains(ModeGroupRef)))
      {
        ModeGroupRef.Clear();
      }
    }
    /// <summary>
    /// XML-side check: a MODE-GROUP-REF element counts as a non-split unless that tag name is among
    /// the split keys.
    /// </summary>
    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
      {
        return true;
      }
      if ((!(splitKeyList.Contains("MODE-GROUP-REF")) &&
          node.Element(node.Name.Namespace + "MODE-GROUP-REF") != null))
      {
        return true;
      }
      return false;
    }
    /// <summary>
    /// Model-side check: a set reference counts as a non-split unless its descriptor is a split
    /// key.
    /// </summary>
    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
      {
        return true;
      }
      if ((!(splitKeyList.Contains(ModeGroupRef)) &&
          ModeGroupRef.Value != null))
      {
        return true;
      }
      return false;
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
      // Without a variation point s is null, so the key is the short name alone, matching
      // ParseSplitKey for XML without VARIATION-POINT.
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
      // The cast relies on the base returning a HashSet. The short label is added because it is
      // part of SplitKey, so a change to it alters the key.
      var result = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
      if (VariationPoint.Value != null)
      {
        result.Add(VariationPoint.Value.ShortLabel);
      }
      return result;
    }
  }
}
