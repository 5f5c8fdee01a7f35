using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using torneTec.SystemDesk.DomainModel.VariantBinding;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
  [DataContract(IsReference = true)]
  [ContextID(Context.SoftwareModels, 1000, 144)]
  public class EcucParameterDerivationFormula : FormulaExpression, IEcucParameterDerivationFormula, IFormulaExpression, IARObject, IEntityInRootAutosar, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId
  {
    #region private member

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 2)]
    private MixedStringContentDescriptor mixedContentDescriptor;
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
    private ARListDescriptor<IEcucQuery> ecucQueryRefDescriptor;
    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
    private ARListDescriptor<IEcucQuery> ecucQueryStringRefDescriptor;

    #endregion

    [GeneratedCode("AR", "")]
    public EcucParameterDerivationFormula(BaseElement owner)
      : base(owner)
    {
    }

    public override bool CheckCalculate(IList<RawMessage> errorReport, BindingData bindingData = null)
    {
      return true;
    }

    protected override void StringToContent(string value)
    {
      EcucQueryRef.Clear();
      EcucQueryStringRef.Clear();
      MixedContent.Clear();
      MixedContent.AddStringContent(value);
    }

    protected override IMixedStringContentDescriptor GetMixedContent()
    {
      return MixedContent;
    }

    #region auto generated stuff

    #region constructors

    [GeneratedCode("AR", "")]
    [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    protected EcucParameterDerivationFormula(EcucParameterDerivationFormula source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    #endregion

    #region properties

    #region MixedContent

    [GeneratedCode("AR", "")]
    public IMixedStringContentDescriptor MixedContent
    {
      get
      {
        this.mixedContentDescriptor = this.mixedContentDescriptor ?? new MixedStringContentDescriptor();
        if (!this.mixedContentDescriptor.IsInitialized)
          this.mixedContentDescriptor.Initialize(this, MixedContentStatic, true, 0, byte.MaxValue, false);
        return this.mixedContentDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IMixedContentDescriptorStatic MixedContentStatic
    {
      get
      {
        return EcucParameterDerivationFormulaStatic.MixedContent ?? (EcucParameterDerivationFormulaStatic.MixedContent = new MixedContentDescriptorStatic("MixedContent"));
      }
    }

    #endregion

    #region EcucQueryRef

    [GeneratedCode("AR", "")]
    public IARListDescriptor<IEcucQuery> EcucQueryRef
    {
      get
      {
        this.ecucQueryRefDescriptor = this.ecucQueryRefDescriptor ?? new ARListDescriptor<IEcucQuery>();
        if (!this.ecucQueryRefDescriptor.IsInitialized)
          this.ecucQueryRefDescriptor.Initialize(this, EcucQueryRefStatic, true, 0, byte.MaxValue, false, false, false, () => (IMixedStringContentDescriptor)this.MixedContent);
        return this.ecucQueryRefDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IListDescriptorStatic EcucQueryRefStatic
    {
      get
      {
        return EcucParameterDerivationFormulaStatic.EcucQueryRef ?? (EcucParameterDerivationFormulaStatic.EcucQueryRef = new ListDescriptorStatic("EcucQueryRef"));
      }
    }

    #endregion

    #region EcucQueryStringRef

    [GeneratedCode("AR", "")]
    public IARListDescriptor<IEcucQuery> EcucQueryStringRef
    {
      get
      {
        this.ecucQueryStringRefDescriptor = this.ecucQueryStringRefDescriptor ?? new ARListDescriptor<IEcucQuery>();
        if (!this.ecucQueryStringRefDescriptor.IsInitialized)
          this.ecucQueryStringRefDescriptor.Initialize(this, EcucQueryStringRefStatic, true, 0, byte.MaxValue, false, false, false, () => (IMixedStringContentDescriptor)this.MixedContent);
        return this.ecucQueryStringRefDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IListDescriptorStatic EcucQueryStringRefStatic
    {
      get
      {
        return EcucParameterDerivationFormulaStatic.EcucQueryStringRef ?? (EcucParameterDerivationFormulaStatic.EcucQueryStringRef = new ListDescriptorStatic("EcucQueryStringRef"));
      }
    }

    #endregion

    #endregion

    #region methods

    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return (BaseElement)new EcucParameterDerivationFormula(this, newOwner, copyProtocol);
    }

    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      if (clearNonSplits)
      {
        EcucQueryRef.Clear();
        EcucQueryStringRef.Clear();
      }
      MixedContent.ClearStringContent();
      string path;
      string dest;
      uint? keyOrder;
      string id;
      foreach (XNode content in node.Nodes())
      {
        XText xtext = content as XText;
        if (xtext != null)
        {
          MixedContent.AddStringContent(xtext.Value);
        }
        else
        {
          XElement xelement = content as XElement;
          if (xelement != null)
          {
            switch (xelement.Name.LocalName)
            {
              case "ECUC-QUERY-REF":
                EcucQueryRef.Add(XmlReaderHelper.ReadObjectReferenceContent(xelement, out path, out dest, out keyOrder, out id), path, dest, keyOrder, id);
                continue;
              case "ECUC-QUERY-STRING-REF":
                EcucQueryStringRef.Add(XmlReaderHelper.ReadObjectReferenceContent(xelement, out path, out dest, out keyOrder, out id), path, dest, keyOrder, id);
                continue;
              default:
                continue;
            }
          }
        }
      }
    }

    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
      if (MixedContent != null && writeNonSplits)
      {
        foreach (MixedContentElement mixedContentElement in MixedContent.MixedContentElements)
        {
          if (mixedContentElement.ArAttribute != "MixedContent")
            writer.WriteStartElement(mixedContentElement.XmlElementName());
          XmlReaderHelper.WriteMixedContent(mixedContentElement, writer);
          if (mixedContentElement.ArAttribute != "MixedContent")
            writer.WriteEndElement();
        }
      }
    }

    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if (!splitKeyList.Contains(MixedContent))
        MixedContent.Clear();
      if (!splitKeyList.Contains(EcucQueryRef))
        EcucQueryRef.Clear();
      if (!splitKeyList.Contains(EcucQueryStringRef))
        EcucQueryStringRef.Clear();
    }

    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
        return true;
      if (!splitKeyList.Contains("ECUC-QUERY-REF"))
      {
        XElement queryRefElement = node.Element(node.Name.Namespace + "ECUC-QUERY-REF");
        if (queryRefElement != null && !queryRefElement.IsEmpty)
          return true;
      }
      if (!splitKeyList.Contains("ECUC-QUERY-STRING-REF"))
      {
        XElement queryStringRefElement = node.Element(node.Name.Namespace + "ECUC-QUERY-STRING-REF");
        if (queryStringRefElement != null)
          return !queryStringRefElement.IsEmpty;
      }
      return false;
    }

    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
        return true;
      if (!splitKeyList.Contains(MixedContent) && MixedContent.Any())
        return true;
      if (!splitKeyList.Contains(EcucQueryRef) && EcucQueryRef.Any())
        return true;
      return !splitKeyList.Contains(EcucQueryStringRef) && EcucQueryStringRef.Any();
    }

    #endregion

    #endregion
  }
}
