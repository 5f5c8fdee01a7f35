using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Xml.Linq;
using System.Xml;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
  /// <summary>
  /// This meta-class represents the ability to define the means required to call an operation provided by another module and serializing the parameters to pass through an
  /// interface. The required means are an interface Resource, operation signature.
  /// </summary>
  [DataContract(IsReference = true)]
  [ContextID(Context.SoftwareModels, 1000, 204)]
  public class BswClientPolicy : BswApiOptions, IBswClientPolicy
  {
    #region Private members

    /// <summary>
    /// The descriptor for the property <see cref="RequiredClientServerEntryRef"/>.
    /// </summary>
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
    private ARPropertyDescriptor<IBswModuleClientServerEntry> requiredClientServerEntryRefDescriptor;

    /// <summary>
    /// The descriptor for the property <see cref="VariationPoint"/>.
    /// </summary>
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

    #endregion

    #region Constructors

    /// <summary>
    /// This constructor is called when a new element is instantiated.
    /// </summary>
    [GeneratedCode("AR", "")]
    public BswClientPolicy(BaseElement owner)
      : base(owner)
    {
    }

    /// <summary>
    /// A protected constructor which must only by used by WCF deserialization or the protected CreateElementForCopy or CloneElement method.
    /// </summary>
    [GeneratedCode("AR", "")]
    protected BswClientPolicy(BswClientPolicy source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base (source, newOwner, copyProtocol)
    {
    }

    #endregion

    #region Properties

    /// <summary>
    /// Accessor for the property which reads and sets the values of <see cref="RequiredClientServerEntryRef"/>.
    /// </summary>
    [GeneratedCode("AR", "")]
    public IARPropertyDescriptor<IBswModuleClientServerEntry> RequiredClientServerEntryRef
    {
      get
      {
        requiredClientServerEntryRefDescriptor = requiredClientServerEntryRefDescriptor ?? new ARPropertyDescriptor<IBswModuleClientServerEntry>();

        if (!requiredClientServerEntryRefDescriptor.IsInitialized)
        {
          requiredClientServerEntryRefDescriptor.Initialize(this, RequiredClientServerEntryRefStatic, true, false, false, false, null, null);
        }

        return requiredClientServerEntryRefDescriptor;
      }
    }

    /// <summary>
    /// Accessor for static descriptor with information about the meta-attribtes of the properties of the class.
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic RequiredClientServerEntryRefStatic
    {
      get
      {
        IPropertyDescriptorStatic propertyDescriptorStatic = BswClientPolicyStatic.RequiredClientServerEntryRef;

        if (propertyDescriptorStatic == null)
        {
          propertyDescriptorStatic = new PropertyDescriptorStatic("RequiredClientServerEntryRef");

          BswClientPolicyStatic.RequiredClientServerEntryRef = propertyDescriptorStatic;
        }

        return propertyDescriptorStatic;
      }
    }

    /// <summary>
    /// Accessor for the property which reads and sets the values of <see cref="VariationPoint"/>.
    /// </summary>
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

    /// <summary>
    /// Accessor for static descriptor with information about the meta-attribtes of the properties of the class.
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic VariationPointStatic
    {
      get
      {
        IPropertyDescriptorStatic propertyDescriptorStatic = BswClientPolicyStatic.VariationPoint;

        if (propertyDescriptorStatic == null)
        {
          propertyDescriptorStatic = new PropertyDescriptorStatic("VariationPoint");

          BswClientPolicyStatic.VariationPoint = propertyDescriptorStatic;
        }

        return propertyDescriptorStatic;
      }
    }

    #endregion

    #region Copy, clone & co

    /// <summary>
    /// Create an object of the same type as this is for the use on CopyContents or CopyCore method.
    /// </summary>
    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new BswClientPolicy(this, newOwner, copyProtocol);
    }

    #endregion

    #region XML Read & Write 

    /// <summary>
    /// Reading XML
    /// </summary>
    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

      // Read attribute REQUIRED-CLIENT-SERVER-ENTRY-REF
      XElement child;

      if ((child = node.Element(node.Name.Namespace + "REQUIRED-CLIENT-SERVER-ENTRY-REF")) != null)
      {

        RequiredClientServerEntryRef.Set(XmlReaderHelper.ReadObjectReferenceContent(child, out string path, out string dest, out uint? keyOrder, out string id), path, dest, keyOrder, id);
      }
      else if (clearNonSplits && RequiredClientServerEntryRef.Value != null)
      {
        RequiredClientServerEntryRef.Clear();
      }

      // Read aggregation VARIATION-POINT
      if ((child= node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
      {
        if (VariationPoint.Value == null)
          VariationPoint.SetNew(false);

        VariationPoint.Value.ReadFromXml(child, ref atElement, protocol);
      }
      else if (clearNonSplits && VariationPoint.Value != null)
      {
        VariationPoint.Clear();
      }
    }

    /// <summary>
    /// Writing XML
    /// </summary>
    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      writeNonSplits = autosarProjectFile == null ||
        MainSplitCarrierRef.Value == autosarProjectFile ||
        !this.IsSplitable;

      splitKeyList = new HashSet<IBaseDescriptor>();
      this.FillSplitKeyList(splitKeyList);

      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

      if (!string.IsNullOrEmpty(RequiredClientServerEntryRef.AUTOSARReference.ExportInformation.Path)
        && (   writeNonSplits
            || (splitKeyList != null && splitKeyList.Contains(RequiredClientServerEntryRef))))
      {
        XmlReaderHelper.WriteObjectReference(writer, RequiredClientServerEntryRef.AUTOSARReference, "REQUIRED-CLIENT-SERVER-ENTRY-REF");
      }

      if (VariationPoint.Value != null
        && (   writeNonSplits
            || (splitKeyList != null && splitKeyList.Contains(VariationPoint))))
      {
        writer.WriteStartElement("VARIATION-POINT");
        VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
        writer.WriteEndElement();
      }
    }

    /// <summary>
    /// Fills a split key list.
    /// </summary>
    protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
    {
      splitKeyList.Add(RequiredClientServerEntryRef);
      splitKeyList.Add(VariationPoint);
    }

    /// <summary>
    /// Deletes the properties that are not splitted with main.
    /// </summary>
    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);

      if (!splitKeyList.Contains(RequiredClientServerEntryRef))
        RequiredClientServerEntryRef.Clear();
      if (!splitKeyList.Contains(VariationPoint))
        VariationPoint.Clear();
    }

    /// <summary>
    /// Determines whether the current node has properties that are not split wit main.
    /// </summary>
    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList) == true)
        return true;

      return (!splitKeyList.Contains("REQUIRED-CLIENT-SERVER-ENTRY-REF")
            && node.Element(node.Name.Namespace + "REQUIRED-CLIENT-SERVER-ENTRY-REF") != null)
          || (!splitKeyList.Contains("VARIATION-POINT")
            && node.Element(node.Name.Namespace + "VARIATION-POINT") != null);
    }

    /// <summary>
    /// Determines whether the current element has properties that are not split wit main.
    /// </summary>
    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList) == true)
        return true;

      return (!splitKeyList.Contains(RequiredClientServerEntryRef)
            && RequiredClientServerEntryRef.Value != null)
          || (!splitKeyList.Contains(VariationPoint)
            && VariationPoint.Value != null);
    }
    #endregion

    #region Split Key

    /// <summary>
    /// Returns a string that identify an instance beyond the scope of the model. 
    /// </summary>
    [GeneratedCode("AR", "")]
    public static string ParseSplitKey(ARObject owner, XElement node)
    {
      string splitKey = String.Empty;

      // Reference REQUIRED_CLIENT_SERVER_ENTRY_REF
      string tmp = owner.ParseAbsoluteReferencePath(node.Element(node.Name.Namespace + "REQUIRED-CLIENT-SERVER-ENTRY-REF"));

      if (!string.IsNullOrEmpty(tmp))
      {
        splitKey = tmp;
      }

      // Reference VariationPointShortLabel
      tmp = node.Element(node.Name.Namespace + "VARIATION-POINT")
          ?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;

      if (!string.IsNullOrEmpty(tmp))
      {
        splitKey += "," + tmp;
      }

      return splitKey;
    }

    /// <summary>
    /// Returns a string that identify an instance beyond the scope of the model.
    /// </summary>
    [GeneratedCode("AR", "")]
    public override string SplitKey()
    {
      string splitKey = string.Empty;

      // Reference REQUIRED_CLIENT_SERVER_ENTRY_REF
      string tmp = RequiredClientServerEntryRef.AUTOSARReference.AbsolutePath();

      if (!string.IsNullOrEmpty(tmp))
      {
        splitKey = tmp;
      }

      // Reference VariationPointShortLabel
      tmp = VariationPoint.Value?.ShortLabel.Value;

      if (!string.IsNullOrEmpty(tmp))
      {
        splitKey += "," + tmp;
      }

      return splitKey;
    }
    #endregion

    #region Delete non splits

    /// <summary>
    /// Deletes non splits with special handling for specific elements.
    /// </summary>
    protected override void DeleteNonSplitPropertiesSpecialHandling()
    {
      base.DeleteNonSplitPropertiesSpecialHandling();

      // Delete the non-split sub-elements recursive of each aggregation
      VariationPoint.Value?.DeleteNonSplitProperties();
    }
    #endregion

    #region Read Split Table

    ///<inheritdoc/>
    [GeneratedCode("AR", "")]
    protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
    {
      HashSet<IBaseDescriptor> descriptorList = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();

      // Shortname and category are already in the key list of base.
      if (VariationPoint.Value != null)
      {
        descriptorList.Add(VariationPoint.Value.ShortLabel);
      }

      return descriptorList;
    }
    #endregion
  }
}
