using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
  [DataContract(IsReference = true)]
  [ContextID(Context.SoftwareModels, 1000, 136)]
  public class EcucQuery : Identifiable, IEcucQuery, IIdentifiable, IAmANamespace, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, IHasAdminData, IMultilanguageReferrable, IReferrable, IComparable<IReferrable>, IAmNamedUniquely, IARObject, IEntityInRootAutosar, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef, IObjectRefs, ILcObjectRef, IUseInsteadRefs, IFirstElementRefs, ISecondElementRefs, ISdxRef, torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes.IReferrableRef, IValueRef, IElementRefs, ISourceElementRefs, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes.IRepresentedModelElementRef
  {
    #region private member

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private CreateablePropertyDescriptor<IEcucQueryExpression, EcucQueryExpression> ecucQueryExpressionDescriptor;

    #endregion

    [GeneratedCode("AR", "")]
    public EcucQuery(BaseElement owner)
      : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
    {
    }

    [GeneratedCode("AR", "")]
    private static string DefaultName
    {
      get
      {
        return "EcucQuery";
      }
    }

    [GeneratedCode("AR", "")]
    public EcucQuery(string name, BaseElement owner)
      : base(name, owner)
    {
    }

    #region auto generated stuff

    #region constructors

    [GeneratedCode("AR", "")]
    [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    protected EcucQuery(EcucQuery source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base((Identifiable)source, newOwner, copyProtocol)
    {
    }

    #endregion

    #region properties

    #region EcucQueryExpression

    [GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<IEcucQueryExpression> EcucQueryExpression
    {
      get
      {
        this.ecucQueryExpressionDescriptor = this.ecucQueryExpressionDescriptor ?? new CreateablePropertyDescriptor<IEcucQueryExpression, EcucQueryExpression>();
        if (!this.ecucQueryExpressionDescriptor.IsInitialized)
          this.ecucQueryExpressionDescriptor.Initialize(this, EcucQueryExpressionStatic, () => new EcucQueryExpression((BaseElement)this), true);
        return this.ecucQueryExpressionDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic EcucQueryExpressionStatic
    {
      get
      {
        return EcucQueryStatic.EcucQueryExpression ?? (EcucQueryStatic.EcucQueryExpression = new PropertyDescriptorStatic("EcucQueryExpression"));
      }
    }

    #endregion

    #endregion

    #region methods

    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return (BaseElement)new EcucQuery(this, newOwner, copyProtocol);
    }

    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      XElement xelement;
      if ((xelement = node.Element(node.Name.Namespace + "ECUC-QUERY-EXPRESSION")) != null)
      {
        if (this.EcucQueryExpression.Value == null)
          this.EcucQueryExpression.SetNew(false);
        ((ARObject)this.EcucQueryExpression.Value).ReadFromXml(xelement, ref atElement, protocol, true);
      }
      else
      {
        if (!clearNonSplits || this.EcucQueryExpression.Value == null)
          return;
        this.EcucQueryExpression.Clear();
      }
    }

    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
      if (this.EcucQueryExpression.Value == null)
        return;
      if (!writeNonSplits && (splitKeyList == null || !splitKeyList.Contains((IBaseDescriptor)this.EcucQueryExpression)))
        return;
      writer.WriteStartElement("ECUC-QUERY-EXPRESSION");
      ((IARObject)this.EcucQueryExpression.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, (HashSet<IBaseDescriptor>)null);
      writer.WriteEndElement();
    }

    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if (splitKeyList.Contains(EcucQueryExpression))
        return;
      this.EcucQueryExpression.Clear();
    }

    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
        return true;
      if (!splitKeyList.Contains("ECUC-QUERY-EXPRESSION"))
        return node.Element(node.Name.Namespace + "ECUC-QUERY-EXPRESSION") != null;
      return false;
    }

    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
        return true;
      return !splitKeyList.Contains(EcucQueryExpression) && this.EcucQueryExpression.Value != null;
    }

    #endregion

    #endregion
  }
}
