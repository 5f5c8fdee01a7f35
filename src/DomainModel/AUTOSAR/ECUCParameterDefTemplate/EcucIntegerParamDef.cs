using System.Collections.Generic;
using System.Linq;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
  [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
  [torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes.ContextIDAttribute(torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes.Context.SoftwareModels, 1000, 157)]
  public class EcucIntegerParamDef : torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate.EcucParameterDef, torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate.IEcucIntegerParamDef,
  torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate.IEcucParameterDef, torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate.IEcucCommonAttributes,
  torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate.IEcucDefinitionElement, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable,
  torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IAmANamespace, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ICloneableEntity,
  torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IContainsIcons, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IEntityId, torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData.IHasAdminData,
  torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IMultilanguageReferrable, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable,
  System.IComparable<torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable>, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IAmNamedUniquely,
  torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IEntityInRootAutosar,
  torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes.IObjectRefs,
  torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.ILcObjectRef, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.IUseInsteadRefs,
  torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.IFirstElementRefs, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.ISecondElementRefs,
  torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes.IReferrableRef,
  torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.IElementRefs,
  torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.ISourceElementRefs, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes.IObjectDefinitionRefs,
  torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest.BuildActionIoElementSubtypes.IEcucDefinitionRef,
  torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes.IRepresentedModelElementRef,
  EcucQueryExpressionSubtypes.IConfigElementDefGlobalRef, EcucQueryExpressionSubtypes.IConfigElementDefLocalRef, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.IAtpDefinition,
  torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ISplitCarrier, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ISplittable, torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucParameterValueSubtypes.IDefinitionRef
  {
    /// <summary>
    /// This role represents the default value of the parameter.
    ///
    /// If a default value is provided, than this value is already used to implement
    /// the ECU when delivered by the ECU supplier. The ECU integrator may still override
    /// these values if required.
    ///
    /// If no default value is provided, then the ECU integrator has to provide a value. A value
    /// which is not provided leads to an error.
    /// </summary>
    [torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes.TransientFieldAttribute()]
    private torneTec.SystemDesk.DomainModel.SoftwareSystemHelper.IInt64Formula defaultValueProxy;

    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, IsRequired = false)]
    private torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IUnlimitedIntegerValueVariationPoint,
    torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling.UnlimitedIntegerValueVariationPoint> defaultValueDescriptor;

    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, IsRequired = false)]
    private torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IUnlimitedIntegerValueVariationPoint,
    torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling.UnlimitedIntegerValueVariationPoint> maxDescriptor;

    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, IsRequired = false)]
    private torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IUnlimitedIntegerValueVariationPoint,
    torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling.UnlimitedIntegerValueVariationPoint> minDescriptor;

    /// <summary>
    /// Automatically generated Descriptor for the [p:AutosarEntityElement]AutosarProjectFileRefs[/p] Property.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
    private torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ORListDescriptor<torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile>
    autosarProjectFileRefsDescriptor;

    /// <summary>
    /// Automatically generated Descriptor for the [p:AutosarEntityElement]ActiveSplitCarrierRef[/p] Property.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
    private torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile>
    activeSplitCarrierRefDescriptor;

    /// <summary>
    /// Automatically generated Descriptor for the [p:AutosarEntityElement]MainSplitCarrierRef[/p] Property.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
    private torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile>
    mainSplitCarrierRefDescriptor;

    /// <summary>
    /// Automatically generated Descriptor for the [p:AutosarEntityElement]ReadableSplitKey[/p] Property.
    /// </summary>
    [torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes.TransientFieldAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    private torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

    /// <summary>
    /// Automatically generated Descriptor for the [p:AutosarEntityElement]UniqueAutosarProjectFileAssignment[/p] Property.
    /// </summary>
    [torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes.TransientFieldAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    private torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

    /// <summary>
    /// Gets a proxy for the <see cref="DefaultValue"/> property.
    /// </summary>
    public torneTec.SystemDesk.DomainModel.SoftwareSystemHelper.IInt64Formula DefaultValueProxy
    {
      get
      {
        if (this.defaultValueProxy == null)
        {
        	this.defaultValueProxy = new torneTec.SystemDesk.DomainModel.Utility.Divers.Int64Formula(this.DefaultValue);
        }
        return this.defaultValueProxy;
      }
    }

    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public EcucIntegerParamDef(torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement owner) :
      this(torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, EcucIntegerParamDef.DefaultName, null), owner)
    {
    }

    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    private static string DefaultName
    {
      get { return "EcucIntegerParamDef"; }
    }

    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public EcucIntegerParamDef(string name, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement owner) :
      base(name, owner)
    {
    }

    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    protected EcucIntegerParamDef(torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate.EcucIntegerParamDef source, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement newOwner,
    torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) :
      base(source, newOwner, copyProtocol)
    {
    }

    /// <summary>
    /// This role represents the default value of the parameter.
    ///
    /// If a default value is provided, than this value is already used to implement
    /// the ECU when delivered by the ECU supplier. The ECU integrator may still override
    /// these values if required.
    ///
    /// If no default value is provided, then the ECU integrator has to provide a value. A value
    /// which is not provided leads to an error.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IUnlimitedIntegerValueVariationPoint> DefaultValue
    {
      get
      {
        this.defaultValueDescriptor = this.defaultValueDescriptor ?? new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IUnlimitedIntegerValueVariationPoint,
    torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling.UnlimitedIntegerValueVariationPoint>();
        if (!this.defaultValueDescriptor.IsInitialized)
        {
          this.defaultValueDescriptor.Initialize(this, EcucIntegerParamDef.DefaultValueStatic, () => new torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling.UnlimitedIntegerValueVariationPoint(this),
          true, false, null, null);
        }
        return this.defaultValueDescriptor;
      }
    }

    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public static torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic DefaultValueStatic
    {
      get
      {
        return EcucIntegerParamDefStatic.DefaultValue ?? (EcucIntegerParamDefStatic.DefaultValue = new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("DefaultValue"));
      }
    }

    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IUnlimitedIntegerValueVariationPoint> Max
    {
      get
      {
        this.maxDescriptor = this.maxDescriptor ?? new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IUnlimitedIntegerValueVariationPoint,
    torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling.UnlimitedIntegerValueVariationPoint>();
        if (!this.maxDescriptor.IsInitialized)
        {
          this.maxDescriptor.Initialize(this, EcucIntegerParamDef.MaxStatic, () => new torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling.UnlimitedIntegerValueVariationPoint(this),
          true, false, null, null);
        }
        return this.maxDescriptor;
      }
    }

    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public static torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic MaxStatic
    {
      get
      {
        return EcucIntegerParamDefStatic.Max ?? (EcucIntegerParamDefStatic.Max = new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("Max"));
      }
    }

    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IUnlimitedIntegerValueVariationPoint> Min
    {
      get
      {
        this.minDescriptor = this.minDescriptor ?? new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IUnlimitedIntegerValueVariationPoint,
    torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling.UnlimitedIntegerValueVariationPoint>();
        if (!this.minDescriptor.IsInitialized)
        {
          this.minDescriptor.Initialize(this, EcucIntegerParamDef.MinStatic, () => new torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling.UnlimitedIntegerValueVariationPoint(this),
          true, false, null, null);
        }
        return this.minDescriptor;
      }
    }

    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public static torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic MinStatic
    {
      get
      {
        return EcucIntegerParamDefStatic.Min ?? (EcucIntegerParamDefStatic.Min = new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("Min"));
      }
    }

    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public override torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement newOwner,
    torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
    {
      return new torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate.EcucIntegerParamDef(this, newOwner, copyProtocol);
    }

    public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, torneTec.SystemDesk.DomainModel.EntityFoundation.Xml.XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
    	base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      var xelem = node.Element(node.Name.Namespace + "DEFAULT-VALUE");
      if (xelem != null)
      {
        if (this.DefaultValue.Value == null)
        {
          this.DefaultValue.SetNew(false);
        }
        ((torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)
    this.DefaultValue.Value).ReadFromXml(xelem, ref atElement, protocol, true);
      }
      else if (clearNonSplits)
      {
        if (this.DefaultValue.Value != null)
        {
          this.DefaultValue.Clear();
        }
      }
      xelem = node.Element(node.Name.Namespace + "MAX");
      if (xelem != null)
      {
        if (this.Max.Value == null)
        {
          this.Max.SetNew(false);
        }
        ((torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)
    this.Max.Value).ReadFromXml(xelem, ref atElement, protocol, true);
      }
      else if (clearNonSplits)
      {
        if (this.Max.Value != null)
        {
          this.Max.Clear();
        }
      }
      xelem = node.Element(node.Name.Namespace + "MIN");
      if (xelem != null)
      {
        if (this.Min.Value == null)
        {
          this.Min.SetNew(false);
        }
        ((torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)
    this.Min.Value).ReadFromXml(xelem, ref atElement, protocol, true);
      }
      else if (clearNonSplits)
      {
        if (this.Min.Value != null)
        {
          this.Min.Clear();
        }
      }
    }

    [System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
    public override void WriteToXml(System.Xml.XmlWriter writer, torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, System.Collections.Generic.HashSet<torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
    {
      writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
    	FillSplitKeyList(splitKeyList = new HashSet<torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor>());
    	base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
      if (this.DefaultValue.Value != null)
      {
      	if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(DefaultValue))
      	{
        	writer.WriteStartElement("DEFAULT-VALUE");
        	((torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)
    this.DefaultValue.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
        	writer.WriteEndElement();
      	}
      }
      if (this.Max.Value != null)
      {
      	if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(Max))
      	{
        	writer.WriteStartElement("MAX");
        	((torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)
    this.Max.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
        	writer.WriteEndElement();
      	}
      }
      if (this.Min.Value != null)
      {
      	if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(Min))
      	{
        	writer.WriteStartElement("MIN");
        	((torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)
    this.Min.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
        	writer.WriteEndElement();
      	}
      }
    }

    /// <summary>
    /// Gets the descriptor that allows to access the list property <see cref="AutosarProjectFileRefs" />.
    /// </summary>
    /// <value>
    /// The list is empty if the element has no owner (is not part of the EntityInRoot containment
    /// tree of a data model), otherwise the list contains exactly one entry.
    /// </value>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IORListDescriptor<torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile> AutosarProjectFileRefs
    {
      get
      {
        this.autosarProjectFileRefsDescriptor = this.autosarProjectFileRefsDescriptor ?? new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ORListDescriptor<torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile>();
        if (!this.autosarProjectFileRefsDescriptor.IsInitialized)
        {
          this.autosarProjectFileRefsDescriptor.Initialize(this, EcucIntegerParamDef.AutosarProjectFileRefsStatic, true);
        }
        return this.autosarProjectFileRefsDescriptor;
      }
    }

    /// <summary>
    /// Gets the static descriptor regarding the list property <see cref="AutosarProjectFileRefs" />.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public static torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic AutosarProjectFileRefsStatic
    {
      get
      {
        return EcucIntegerParamDefStatic.AutosarProjectFileRefs ?? (EcucIntegerParamDefStatic.AutosarProjectFileRefs = new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic("AutosarProjectFileRefs"));
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public static torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
    {
      get
      {
        return EcucIntegerParamDefStatic.ActiveSplitCarrierRef ?? (EcucIntegerParamDefStatic.ActiveSplitCarrierRef = new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("ActiveSplitCarrierRef"));
      }
    }

    /// <summary>
    /// Gets the descriptor that allows to access the property <see cref="MainSplitCarrierRef" />.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile> MainSplitCarrierRef
    {
      get
      {
        this.mainSplitCarrierRefDescriptor = this.mainSplitCarrierRefDescriptor ?? new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile>();
        if (!this.mainSplitCarrierRefDescriptor.IsInitialized)
        {
          this.mainSplitCarrierRefDescriptor.Initialize(this, EcucIntegerParamDef.MainSplitCarrierRefStatic, false, false, null, this.CheckSetMainSplitCarrierRef);
        }
        return this.mainSplitCarrierRefDescriptor;
      }
    }

    /// <summary>
    /// Gets the static descriptor regarding the property <see cref="MainSplitCarrierRef" />.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public static torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic MainSplitCarrierRefStatic
    {
      get
      {
        return EcucIntegerParamDefStatic.MainSplitCarrierRef ?? (EcucIntegerParamDefStatic.MainSplitCarrierRef = new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("MainSplitCarrierRef"));
      }
    }

    /// <summary>
    /// Gets the static descriptor of the property <see cref="ReadableSplitKey" />.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public static torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
    {
      get
      {
        return EcucIntegerParamDefStatic.ReadableSplitKey ?? (EcucIntegerParamDefStatic.ReadableSplitKey = new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));
      }
    }

    /// <summary>
    /// Gets the descriptor that allows to access the property <see cref="UniqueAutosarProjectFileAssignment" />.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
    {
      get
      {
        this.uniqueAutosarProjectFileAssignmentDescriptor = this.uniqueAutosarProjectFileAssignmentDescriptor ?? new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptor<bool>();
        if (!this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
        {
          this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => this.HasUniqueAutosarProjectFile(), false);
        }
        return this.uniqueAutosarProjectFileAssignmentDescriptor;
      }
    }

    /// <summary>
    /// Gets the static descriptor of the property <see cref="UniqueAutosarProjectFileAssignment" />.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public static torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
    {
      get
      {
        return torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectableElementStatic.UniqueAutosarProjectFileAssignment = new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public override System.Collections.Generic.IEnumerable<torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile> GetAutosarProjectFileRefs()
    {
      if (this.AutosarProjectFileRefs.Any() || !this.IsSplitable)
      {
        return this.AutosarProjectFileRefs;
      }
      return base.GetAutosarProjectFileRefs();
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public bool HasUniqueAutosarProjectFile()
    {
      return torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public bool BelongsToAutosarProjectFile(torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile file)
    {
      return this.GetAutosarProjectFileRefs().Contains(file);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public void MoveToAutosarProjectFile(torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile source, torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile target)
    {
      torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.MoveToAutosarProjectFile(this, source, target);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult CanMoveToAutosarProjectFile(torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile source, torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile target)
    {
      return torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.CanMoveToAutosarProjectFile(this, source, target);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public void MoveToThisAutosarProjectFileOnly(torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile target)
    {
      torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.MoveToThisAutosarProjectFileOnly(this, target);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult CanMoveToThisAutosarProjectFileOnly(torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile target)
    {
      return torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public void AddSplitToAutosarProjectFile(torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile target)
    {
      torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.AddSplitToAutosarProjectFile(this, target);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult CanAddSplitToAutosarProjectFile(torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile target)
    {
      return torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.CanAddSplitToAutosarProjectFile(this, target);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
    {
      return torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.GetAutosarProjectFileForNewSplittable(this);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ISplitCarrier OwnerSplitCarrier
    {
      get { return this.Owner as torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ISplitCarrier; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public void BareInternalSetAutosarProjectFileRef(torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile target)
    {
      this.AutosarProjectFileRefs.Add(target);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public void BareInternalRemoveAutosarProjectFileRef(torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile target)
    {
      this.AutosarProjectFileRefs.Remove(target);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public System.Collections.Generic.IEnumerable<torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
    {
      return this.AutosarProjectFileRefs;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
    {
      if (IsSplitable)
      {
        torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    protected override void DeleteElement()
    {
      foreach (torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile file in this.GetAutosarProjectFileRefs())
      {
        file.InternalFireSplitAssignmentChanged(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, this);
      }
      base.DeleteElement();
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    protected override void InitializeAfterDeepCopy(torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
    {
      base.InitializeAfterDeepCopy(copyProtocol);
      this.AutosarProjectFileRefs.Clear();
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public override torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetOwner(torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement value)
    {
      if (this.Owner != null && IsSplitable)
      {
        torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.StoreForMove(this);
      }
      return base.TrySetOwner(value);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
    public override void InternalFireStructureChangedToAutosarProjectFiles()
    {
      if (this.IsSplitable)
      {
        torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.FireStructureChangedToAutosarProjectFiles(this);
      }
    }

    protected override void InternalDeleteNonSplitProperties(HashSet<torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
    {
    	base.InternalDeleteNonSplitProperties(splitKeyList);
      if (!splitKeyList.Contains(this.DefaultValue))
      {
        this.DefaultValue.Clear();
      }
      if (!splitKeyList.Contains(this.Max))
      {
        this.Max.Clear();
      }
      if (!splitKeyList.Contains(this.Min))
      {
        this.Min.Clear();
      }
    }

    protected override bool HasNonSplits(System.Xml.Linq.XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
      {
        return true;
      }
      if (!splitKeyList.Contains("DEFAULT-VALUE") && node.Element(node.Name.Namespace + "DEFAULT-VALUE") != null)
      {
        return true;
      }
      if (!splitKeyList.Contains("MAX") && node.Element(node.Name.Namespace + "MAX") != null)
      {
        return true;
      }
      if (!splitKeyList.Contains("MIN") && node.Element(node.Name.Namespace + "MIN") != null)
      {
        return true;
      }
      return false;
    }

    protected override bool HasNonSplits(HashSet<torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
      {
        return true;
      }
      if (!splitKeyList.Contains(DefaultValue) && this.DefaultValue.Value != null)
      {
        return true;
      }
      if (!splitKeyList.Contains(Max) && this.Max.Value != null)
      {
        return true;
      }
      if (!splitKeyList.Contains(Min) && this.Min.Value != null)
      {
        return true;
      }
      return false;
    }

    public override System.Boolean IsSplitable
    {
      get { return this.Owner != null && this.Owner is IEcucParamConfContainerDef && ((torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement)(object)this.Owner).IsSplitable; }
    }

    protected override void FillSplitKeyList(HashSet<torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
    {
      splitKeyList.Add(this.ShortName);
    }

    public static string ParseSplitKey(torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject owner, System.Xml.Linq.XElement node)
    {
      return node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
    }

    public override string SplitKey()
    {
      return this.ShortName.Value;
    }
  }
}
