using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ObjectReference;
using System.Runtime.Serialization;
using System.Xml.Linq;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using System.Xml;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest.BuildActionIoElementSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
using VariantHandling = torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;


namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
	[EntityFoundation.FoundationAttributes.ContextIDAttribute(EntityFoundation.FoundationAttributes.Context.SoftwareModels, 1000, 132)]
	[DataContract(IsReference = true)]
	public class EcucModuleDef : ARElement, IEcucModuleDef, ITargetDeletionObserver, global::torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef, global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.IElementRefs, global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.ISourceElementRefs, global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes.IObjectDefinitionRefs, global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest.BuildActionIoElementSubtypes.IEcucDefinitionRef, global::torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.IFirstElementRefs, global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.ISecondElementRefs, global::torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, global::torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData.IHasAdminData, global::torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes.IReferrableRef, global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef, global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.ILcObjectRef, global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes.IObjectRefs, global::torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes.IRepresentedModelElementRef, EcucQueryExpressionSubtypes.IConfigElementDefGlobalRef, EcucQueryExpressionSubtypes.IConfigElementDefLocalRef, global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.IUseInsteadRefs
	{

		#region Descriptors

		[DataMember(IsRequired = false, EmitDefaultValue = false)]
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		private PrimitiveDescriptor<string> apiServicePrefixBlueprintValueDescriptor;

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<string> ApiServicePrefixBlueprintValue
		{
			get
			{
				this.apiServicePrefixBlueprintValueDescriptor = this.apiServicePrefixBlueprintValueDescriptor ?? new PrimitiveDescriptor<string>();
				if (!this.apiServicePrefixBlueprintValueDescriptor.IsInitialized)
				{
					this.apiServicePrefixBlueprintValueDescriptor.Initialize(this, ApiServicePrefixBlueprintValueStatic, true, false);
				}
				return this.apiServicePrefixBlueprintValueDescriptor;
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic ApiServicePrefixBlueprintValueStatic
		{
			get
			{
				IPrimitiveDescriptorStatic result = EcucModuleDefStatic.ApiServicePrefixBlueprintValue;
				if (result == null)
				{
					result = new PrimitiveDescriptorStatic("ApiServicePrefixBlueprintValue");
					EcucModuleDefStatic.ApiServicePrefixBlueprintValue = result;
				}
				return result;
			}
		}

		[DataMember(IsRequired = false, EmitDefaultValue = false)]
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		private PrimitiveDescriptor<string> apiServicePrefixNamePatternDescriptor;

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<string> ApiServicePrefixNamePattern
		{
			get
			{
				this.apiServicePrefixNamePatternDescriptor = this.apiServicePrefixNamePatternDescriptor ?? new PrimitiveDescriptor<string>();
				if (!this.apiServicePrefixNamePatternDescriptor.IsInitialized)
				{
					this.apiServicePrefixNamePatternDescriptor.Initialize(this, ApiServicePrefixNamePatternStatic, true, false);
				}
				return this.apiServicePrefixNamePatternDescriptor;
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic ApiServicePrefixNamePatternStatic
		{
			get
			{
				IPrimitiveDescriptorStatic result = EcucModuleDefStatic.ApiServicePrefixNamePattern;
				if (result == null)
				{
					result = new PrimitiveDescriptorStatic("ApiServicePrefixNamePattern");
					EcucModuleDefStatic.ApiServicePrefixNamePattern = result;
				}
				return result;
			}
		}

		[DataMember(IsRequired = false, EmitDefaultValue = false)]
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		private PrimitiveDescriptor<string> apiServicePrefixDescriptor;

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<string> ApiServicePrefix
		{
			get
			{
				this.apiServicePrefixDescriptor = this.apiServicePrefixDescriptor ?? new PrimitiveDescriptor<string>();
				if (!this.apiServicePrefixDescriptor.IsInitialized)
				{
					this.apiServicePrefixDescriptor.Initialize(this, ApiServicePrefixStatic, true, false, value => ElementCheckResultHelper.StringConfirmsPattern(value, "([a-zA-Z_][a-zA-Z0-9_]*)?"));
				}
				return this.apiServicePrefixDescriptor;
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic ApiServicePrefixStatic
		{
			get
			{
				IPrimitiveDescriptorStatic result = EcucModuleDefStatic.ApiServicePrefix;
				if (result == null)
				{
					result = new PrimitiveDescriptorStatic("ApiServicePrefix");
					EcucModuleDefStatic.ApiServicePrefix = result;
				}
				return result;
			}
		}

		[DataMember(IsRequired = false, EmitDefaultValue = false)]
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		private PrimitiveDescriptor<bool?> postBuildVariantSupportDescriptor;

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<bool?> PostBuildVariantSupport
		{
			get
			{
				this.postBuildVariantSupportDescriptor = this.postBuildVariantSupportDescriptor ?? new PrimitiveDescriptor<bool?>();
				if (!this.postBuildVariantSupportDescriptor.IsInitialized)
				{
					this.postBuildVariantSupportDescriptor.Initialize(this, PostBuildVariantSupportStatic, true, false);
				}
				return this.postBuildVariantSupportDescriptor;
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic PostBuildVariantSupportStatic
		{
			get
			{
				IPrimitiveDescriptorStatic result = EcucModuleDefStatic.PostBuildVariantSupport;
				if (result == null)
				{
					result = new PrimitiveDescriptorStatic("PostBuildVariantSupport");
					EcucModuleDefStatic.PostBuildVariantSupport = result;
				}
				return result;
			}
		}

		[DataMember(IsRequired = false, EmitDefaultValue = false, Order = 2147483644)]
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		private ARPropertyDescriptor<IEcucModuleDef> refinedModuleDefRefDescriptor;

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public IARPropertyDescriptor<IEcucModuleDef> RefinedModuleDefRef
		{
			get
			{
				this.refinedModuleDefRefDescriptor = this.refinedModuleDefRefDescriptor ?? new ARPropertyDescriptor<IEcucModuleDef>();
				if (!this.refinedModuleDefRefDescriptor.IsInitialized)
				{
					this.refinedModuleDefRefDescriptor.Initialize(this, RefinedModuleDefRefStatic, true, false, false, true);
					this.RefinedModuleDefRefCustomDescriptor(this.refinedModuleDefRefDescriptor);
				}
				return this.refinedModuleDefRefDescriptor;
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic RefinedModuleDefRefStatic
		{
			get
			{
				IPropertyDescriptorStatic result = EcucModuleDefStatic.RefinedModuleDefRef;
				if (result == null)
				{
					result = new PropertyDescriptorStatic("RefinedModuleDefRef");
					EcucModuleDefStatic.RefinedModuleDefRef = result;
				}
				return result;
			}
		}
		
		private void RefinedModuleDefRefCustomDescriptor(ARPropertyDescriptor<IEcucModuleDef> descriptor)
		{
			descriptor.NeverResolve = true;
		}

		[DataMember(IsRequired = false, EmitDefaultValue = false)]
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		private PrimitiveListDescriptor<EcucConfigurationVariantEnum> supportedConfigVariantsDescriptor;

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public IPrimitiveListDescriptor<EcucConfigurationVariantEnum> SupportedConfigVariants
		{
			get
			{
				this.supportedConfigVariantsDescriptor = this.supportedConfigVariantsDescriptor ?? new PrimitiveListDescriptor<EcucConfigurationVariantEnum>();
				if (!this.supportedConfigVariantsDescriptor.IsInitialized)
				{
					this.supportedConfigVariantsDescriptor.Initialize(this, SupportedConfigVariantsStatic, true, 0, 255);
				}
				return this.supportedConfigVariantsDescriptor;
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IPrimitiveListDescriptorStatic SupportedConfigVariantsStatic
		{
			get
			{
				IPrimitiveListDescriptorStatic result = EcucModuleDefStatic.SupportedConfigVariants;
				if (result == null)
				{
					result = new PrimitiveListDescriptorStatic("SupportedConfigVariants");
					EcucModuleDefStatic.SupportedConfigVariants = result;
				}
				return result;
			}
		}

		[DataMember(IsRequired = false, EmitDefaultValue = false)]
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		private ContainersDescriptor containersDescriptor;

		[DataContract]
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		internal class ContainersDescriptor : ListDescriptor<IEcucContainerDef, EcucContainerDef>, EcucModuleDefDescriptors.IContainersDescriptor
		{
			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public override IEnumerable<ICreationDelegate> CreateableTypes
			{
				get
				{
					yield return new CreationDelegate(typeof(IEcucChoiceContainerDef), () => AddNewEcucChoiceContainerDef(), CheckAddNewEcucChoiceContainerDef);
					yield return new CreationDelegate(typeof(IEcucParamConfContainerDef), () => AddNewEcucParamConfContainerDef(), CheckAddNewEcucParamConfContainerDef);
				}
			}

			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public IEcucChoiceContainerDef AddNewEcucChoiceContainerDef(bool configure = false)
			{
				IEcucChoiceContainerDef result;
				BaseElement.EvaluateResultForException(this.TryAddNewEcucChoiceContainerDef(out result, configure));
				return result;
			}
		
			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewEcucChoiceContainerDef(out IEcucChoiceContainerDef value, bool configure = false)
			{
				return this.TryAddNewGeneric<EcucChoiceContainerDef, IEcucChoiceContainerDef>(() => new EcucChoiceContainerDef((EcucModuleDef)this.Owner), null, out value, configure);
			}
		
			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewEcucChoiceContainerDef()
			{
				return base.CheckAddNewGeneric(null);
			}

			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public IEcucParamConfContainerDef AddNewEcucParamConfContainerDef(bool configure = false)
			{
				IEcucParamConfContainerDef result;
				BaseElement.EvaluateResultForException(this.TryAddNewEcucParamConfContainerDef(out result, configure));
				return result;
			}
		
			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewEcucParamConfContainerDef(out IEcucParamConfContainerDef value, bool configure = false)
			{
				return this.TryAddNewGeneric<EcucParamConfContainerDef, IEcucParamConfContainerDef>(() => new EcucParamConfContainerDef((EcucModuleDef)this.Owner), null, out value, configure);
			}
		
			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewEcucParamConfContainerDef()
			{
				return base.CheckAddNewGeneric(null);
			}

		}

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public EcucModuleDefDescriptors.IContainersDescriptor Containers
		{
			get
			{
				this.containersDescriptor = this.containersDescriptor ?? new ContainersDescriptor();
				if (!this.containersDescriptor.IsInitialized)
				{
					this.containersDescriptor.Initialize(this, ContainersStatic, true, 0, 255);
				}
				return this.containersDescriptor;
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IListDescriptorStatic ContainersStatic
		{
			get
			{
				IListDescriptorStatic result = EcucModuleDefStatic.Containers;
				if (result == null)
				{
					result = new ListDescriptorStatic("Containers");
					EcucModuleDefStatic.Containers = result;
				}
				return result;
			}
		}

		[DataMember(IsRequired = false, EmitDefaultValue = false)]
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		private BlueprintPolicysDescriptor blueprintPolicysDescriptor;

		[DataContract]
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		internal class BlueprintPolicysDescriptor : ListDescriptor<IBlueprintPolicy, BlueprintPolicy>, StandardizationTemplate.AtpBlueprintDescriptors.IBlueprintPolicysDescriptor
		{
			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public override IEnumerable<ICreationDelegate> CreateableTypes
			{
				get
				{
					yield return new CreationDelegate(typeof(IBlueprintPolicyList), () => AddNewBlueprintPolicyList(), CheckAddNewBlueprintPolicyList);
					yield return new CreationDelegate(typeof(IBlueprintPolicyNotModifiable), () => AddNewBlueprintPolicyNotModifiable(), CheckAddNewBlueprintPolicyNotModifiable);
					yield return new CreationDelegate(typeof(IBlueprintPolicySingle), () => AddNewBlueprintPolicySingle(), CheckAddNewBlueprintPolicySingle);
				}
			}

			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public IBlueprintPolicyList AddNewBlueprintPolicyList(bool configure = false)
			{
				IBlueprintPolicyList result;
				BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicyList(out result, configure));
				return result;
			}
		
			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewBlueprintPolicyList(out IBlueprintPolicyList value, bool configure = false)
			{
				return this.TryAddNewGeneric<BlueprintPolicyList, IBlueprintPolicyList>(() => new BlueprintPolicyList((EcucModuleDef)this.Owner), null, out value, configure);
			}
		
			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewBlueprintPolicyList()
			{
				return base.CheckAddNewGeneric(null);
			}

			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public IBlueprintPolicyNotModifiable AddNewBlueprintPolicyNotModifiable(bool configure = false)
			{
				IBlueprintPolicyNotModifiable result;
				BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicyNotModifiable(out result, configure));
				return result;
			}
		
			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewBlueprintPolicyNotModifiable(out IBlueprintPolicyNotModifiable value, bool configure = false)
			{
				return this.TryAddNewGeneric<BlueprintPolicyNotModifiable, IBlueprintPolicyNotModifiable>(() => new BlueprintPolicyNotModifiable((EcucModuleDef)this.Owner), null, out value, configure);
			}
		
			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewBlueprintPolicyNotModifiable()
			{
				return base.CheckAddNewGeneric(null);
			}

			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public IBlueprintPolicySingle AddNewBlueprintPolicySingle(bool configure = false)
			{
				IBlueprintPolicySingle result;
				BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicySingle(out result, configure));
				return result;
			}
		
			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewBlueprintPolicySingle(out IBlueprintPolicySingle value, bool configure = false)
			{
				return this.TryAddNewGeneric<BlueprintPolicySingle, IBlueprintPolicySingle>(() => new BlueprintPolicySingle((EcucModuleDef)this.Owner), null, out value, configure);
			}
		
			[System.CodeDom.Compiler.GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewBlueprintPolicySingle()
			{
				return base.CheckAddNewGeneric(null);
			}

		}

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public StandardizationTemplate.AtpBlueprintDescriptors.IBlueprintPolicysDescriptor BlueprintPolicys
		{
			get
			{
				this.blueprintPolicysDescriptor = this.blueprintPolicysDescriptor ?? new BlueprintPolicysDescriptor();
				if (!this.blueprintPolicysDescriptor.IsInitialized)
				{
					this.blueprintPolicysDescriptor.Initialize(this, BlueprintPolicysStatic, true, 0, 255);
				}
				return this.blueprintPolicysDescriptor;
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IListDescriptorStatic BlueprintPolicysStatic
		{
			get
			{
				IListDescriptorStatic result = EcucModuleDefStatic.BlueprintPolicys;
				if (result == null)
				{
					result = new ListDescriptorStatic("BlueprintPolicys");
					EcucModuleDefStatic.BlueprintPolicys = result;
				}
				return result;
			}
		}

		[DataMember(IsRequired = false, EmitDefaultValue = false, Order = 2147483644)]
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		private ARPropertyDescriptor<EcucDefinitionElementSubtypes.IRelatedTraceItemRef> relatedTraceItemRefDescriptor;

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public IARPropertyDescriptor<EcucDefinitionElementSubtypes.IRelatedTraceItemRef> RelatedTraceItemRef
		{
			get
			{
				this.relatedTraceItemRefDescriptor = this.relatedTraceItemRefDescriptor ?? new ARPropertyDescriptor<EcucDefinitionElementSubtypes.IRelatedTraceItemRef>();
				if (!this.relatedTraceItemRefDescriptor.IsInitialized)
				{
					this.relatedTraceItemRefDescriptor.Initialize(this, RelatedTraceItemRefStatic, true, false, false, true);
				}
				return this.relatedTraceItemRefDescriptor;
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic RelatedTraceItemRefStatic
		{
			get
			{
				IPropertyDescriptorStatic result = EcucModuleDefStatic.RelatedTraceItemRef;
				if (result == null)
				{
					result = new PropertyDescriptorStatic("RelatedTraceItemRef");
					EcucModuleDefStatic.RelatedTraceItemRef = result;
				}
				return result;
			}
		}

		[DataMember(IsRequired = false, EmitDefaultValue = false)]
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		private CreateableListDescriptor<IEcucValidationCondition, EcucValidationCondition> ecucValidationCondsDescriptor;

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public ICreateableListDescriptor<IEcucValidationCondition> EcucValidationConds
		{
			get
			{
				this.ecucValidationCondsDescriptor = this.ecucValidationCondsDescriptor ?? new CreateableListDescriptor<IEcucValidationCondition, EcucValidationCondition>();
				if (!this.ecucValidationCondsDescriptor.IsInitialized)
				{
					this.ecucValidationCondsDescriptor.Initialize(this, EcucValidationCondsStatic, () => new EcucValidationCondition(ElementNameHelper.CreateNewDefaultName(this, "EcucValidationCond"), this), true, 0, 255);
				}
				return this.ecucValidationCondsDescriptor;
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IListDescriptorStatic EcucValidationCondsStatic
		{
			get
			{
				IListDescriptorStatic result = EcucModuleDefStatic.EcucValidationConds;
				if (result == null)
				{
					result = new ListDescriptorStatic("EcucValidationConds");
					EcucModuleDefStatic.EcucValidationConds = result;
				}
				return result;
			}
		}

		[DataMember(IsRequired = false, EmitDefaultValue = false)]
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		private CreateablePropertyDescriptor<IEcucConditionSpecification, EcucConditionSpecification> ecucCondDescriptor;

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<IEcucConditionSpecification> EcucCond
		{
			get
			{
				this.ecucCondDescriptor = this.ecucCondDescriptor ?? new CreateablePropertyDescriptor<IEcucConditionSpecification, EcucConditionSpecification>();
				if (!this.ecucCondDescriptor.IsInitialized)
				{
					this.ecucCondDescriptor.Initialize(this, EcucCondStatic, () => new EcucConditionSpecification(this), true, false);
				}
				return this.ecucCondDescriptor;
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic EcucCondStatic
		{
			get
			{
				IPropertyDescriptorStatic result = EcucModuleDefStatic.EcucCond;
				if (result == null)
				{
					result = new PropertyDescriptorStatic("EcucCond");
					EcucModuleDefStatic.EcucCond = result;
				}
				return result;
			}
		}

		[DataMember(IsRequired = false, EmitDefaultValue = false)]
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		private CreateablePropertyDescriptor<VariantHandling.IPositiveIntegerValueVariationPoint, VariantHandling.PositiveIntegerValueVariationPoint> lowerMultiplicityDescriptor;

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<VariantHandling.IPositiveIntegerValueVariationPoint> LowerMultiplicity
		{
			get
			{
				this.lowerMultiplicityDescriptor = this.lowerMultiplicityDescriptor ?? new CreateablePropertyDescriptor<VariantHandling.IPositiveIntegerValueVariationPoint, VariantHandling.PositiveIntegerValueVariationPoint>();
				if (!this.lowerMultiplicityDescriptor.IsInitialized)
				{
					this.lowerMultiplicityDescriptor.Initialize(this, LowerMultiplicityStatic, () => new VariantHandling.PositiveIntegerValueVariationPoint(this), true, false);
				}
				return this.lowerMultiplicityDescriptor;
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic LowerMultiplicityStatic
		{
			get
			{
				IPropertyDescriptorStatic result = EcucModuleDefStatic.LowerMultiplicity;
				if (result == null)
				{
					result = new PropertyDescriptorStatic("LowerMultiplicity");
					EcucModuleDefStatic.LowerMultiplicity = result;
				}
				return result;
			}
		}

		[DataMember(IsRequired = false, EmitDefaultValue = false)]
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		private CreateablePropertyDescriptor<VariantHandling.IPositiveIntegerValueVariationPoint, VariantHandling.PositiveIntegerValueVariationPoint> upperMultiplicityDescriptor;

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<VariantHandling.IPositiveIntegerValueVariationPoint> UpperMultiplicity
		{
			get
			{
				this.upperMultiplicityDescriptor = this.upperMultiplicityDescriptor ?? new CreateablePropertyDescriptor<VariantHandling.IPositiveIntegerValueVariationPoint, VariantHandling.PositiveIntegerValueVariationPoint>();
				if (!this.upperMultiplicityDescriptor.IsInitialized)
				{
					this.upperMultiplicityDescriptor.Initialize(this, UpperMultiplicityStatic, () => new VariantHandling.PositiveIntegerValueVariationPoint(this), true, false);
				}
				return this.upperMultiplicityDescriptor;
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic UpperMultiplicityStatic
		{
			get
			{
				IPropertyDescriptorStatic result = EcucModuleDefStatic.UpperMultiplicity;
				if (result == null)
				{
					result = new PropertyDescriptorStatic("UpperMultiplicity");
					EcucModuleDefStatic.UpperMultiplicity = result;
				}
				return result;
			}
		}

		[DataMember(IsRequired = false, EmitDefaultValue = false)]
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		private CreateablePropertyDescriptor<VariantHandling.IBooleanValueVariationPoint, VariantHandling.BooleanValueVariationPoint> upperMultiplicityInfiniteDescriptor;

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<VariantHandling.IBooleanValueVariationPoint> UpperMultiplicityInfinite
		{
			get
			{
				this.upperMultiplicityInfiniteDescriptor = this.upperMultiplicityInfiniteDescriptor ?? new CreateablePropertyDescriptor<VariantHandling.IBooleanValueVariationPoint, VariantHandling.BooleanValueVariationPoint>();
				if (!this.upperMultiplicityInfiniteDescriptor.IsInitialized)
				{
					this.upperMultiplicityInfiniteDescriptor.Initialize(this, UpperMultiplicityInfiniteStatic, () => new VariantHandling.BooleanValueVariationPoint(this), true, false);
				}
				return this.upperMultiplicityInfiniteDescriptor;
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic UpperMultiplicityInfiniteStatic
		{
			get
			{
				IPropertyDescriptorStatic result = EcucModuleDefStatic.UpperMultiplicityInfinite;
				if (result == null)
				{
					result = new PropertyDescriptorStatic("UpperMultiplicityInfinite");
					EcucModuleDefStatic.UpperMultiplicityInfinite = result;
				}
				return result;
			}
		}

		[DataMember(IsRequired = false, EmitDefaultValue = false)]
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		private PrimitiveDescriptor<EcucScopeEnum> scopeDescriptor;

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<EcucScopeEnum> Scope
		{
			get
			{
				this.scopeDescriptor = this.scopeDescriptor ?? new PrimitiveDescriptor<EcucScopeEnum>();
				if (!this.scopeDescriptor.IsInitialized)
				{
					this.scopeDescriptor.Initialize(this, ScopeStatic, true, false);
				}
				return this.scopeDescriptor;
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic ScopeStatic
		{
			get
			{
				IPrimitiveDescriptorStatic result = EcucModuleDefStatic.Scope;
				if (result == null)
				{
					result = new PrimitiveDescriptorStatic("Scope");
					EcucModuleDefStatic.Scope = result;
				}
				return result;
			}
		}

		#endregion

		#region Constructors

		public void OnTargetDeletion(IBaseDescriptor orDescriptor)
		{
			if (orDescriptor == this.RefinedModuleDefRef)
			{
				var exportInformation = this.RefinedModuleDefRef.AUTOSARReference.ExportInformation;
				this.RefinedModuleDefRef.TrySet(exportInformation.Path, exportInformation.Dest, exportInformation.Base);
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public EcucModuleDef(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{
		}

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		private static string DefaultName
		{
			get
			{
				return "EcucModuleDef";
			}
		}

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public EcucModuleDef(string name, BaseElement owner) :
			base(name, owner)
		{
		}

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		protected EcucModuleDef(EcucModuleDef source, IBaseElement newOwner, ICopyProtocol copyProtocol) :
			base(source, newOwner, copyProtocol)
		{
		}

		#endregion

		#region Iterators

		public override IEnumerable<ISplittable> GetSplittables()
		{
			if (this.IsSplitable)
			{
				foreach (var splittable in base.GetSplittables())
				{
					yield return splittable;

				}
				foreach (var item in this.Containers)
				{
					yield return item;

				}
			}
		}

		#endregion

		#region Overridden Methods
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new EcucModuleDef(this, newOwner, copyProtocol);
		}
		
		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
			atElement++;
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			XAttribute nodeAttribute;
			
			if ((nodeAttribute = node.Element(node.Name.Namespace + "API-SERVICE-PREFIX")?.Attribute("BLUEPRINT-VALUE")) != null)
			{
				this.ApiServicePrefixBlueprintValue.Set((string)nodeAttribute);
			}
			else if (clearNonSplits)
			{
				this.ApiServicePrefixBlueprintValue.Set(null);
			}
			
			if ((nodeAttribute = node.Element(node.Name.Namespace + "API-SERVICE-PREFIX")?.Attribute("NAME-PATTERN")) != null)
			{
				this.ApiServicePrefixNamePattern.Set((string)nodeAttribute);
			}
			else if (clearNonSplits)
			{
				this.ApiServicePrefixNamePattern.Set(null);
			}
			
			if (clearNonSplits)
			{
				this.BlueprintPolicys.Clear();
			}
			
			XElement element;
			if ((element = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")) != null)
			{
				foreach (var xmlItem in element.Elements())
				{
									switch (xmlItem.Name.LocalName)
				{
								case "BLUEPRINT-POLICY-LIST":
									((ARObject)this.BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(xmlItem, ref atElement, protocol, true);
									break;
								case "BLUEPRINT-POLICY-NOT-MODIFIABLE":
									((ARObject)this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(xmlItem, ref atElement, protocol, true);
									break;
								case "BLUEPRINT-POLICY-SINGLE":
									((ARObject)this.BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(xmlItem, ref atElement, protocol, true);
									break;
				}
									}
			}
			
			if ((element = node.Element(node.Name.Namespace + "RELATED-TRACE-ITEM-REF")) != null)
			{
				string path; string dest; uint? keyOrder; string id;
				var referenceBase = XmlReaderHelper.ReadObjectReferenceContent(element, out path, out dest, out keyOrder, out id);
				this.RelatedTraceItemRef.Set(referenceBase, path, dest, keyOrder, id);
			}
			else if (clearNonSplits && this.RelatedTraceItemRef.Value != null)
			{
				this.RelatedTraceItemRef.Clear();
			}
			
			if ((element = node.Element(node.Name.Namespace + "ECUC-VALIDATION-CONDS")) != null)
			{
				var referrables = ReferrablesDictionary.InitializeReferrable(this.EcucValidationConds);
				int exchangedIndex = 0;
				int listIndex = 0;
				foreach (var xmlItem in element.Elements(element.Name.Namespace + "ECUC-VALIDATION-CONDITION"))	
				{
					var key = xmlItem.Element(xmlItem.Name.Namespace + "SHORT-NAME").Value;
					var item = referrables.TryGetByKey(key, ref exchangedIndex);
					if (item == null)
					{
						item = (ARObject)this.EcucValidationConds.AddNew();
						((IIdentifiable)item).Uuid.Set(null);
						referrables.AddReferrable((IReferrable)item);
					}
					item.TouchedByXmlRead = true;
					item.ReadFromXml(xmlItem, ref atElement, protocol, true);
					if (!this.EcucValidationConds.IsDefaultSorting && listIndex != exchangedIndex)
					{
						if (this.EcucValidationConds.TryMove((IEcucValidationCondition)item, listIndex))
						{
							referrables.Move(exchangedIndex, listIndex);
						}
					}
					listIndex++;
				}
			}
			if (clearNonSplits)
			{
				XmlReaderHelper.DeleteUntouched(this.EcucValidationConds);
			}
			
			if ((element = node.Element(node.Name.Namespace + "ECUC-COND")) != null)
			{
				if (this.EcucCond.Value == null)
				{
					this.EcucCond.SetNew();
				}
				((ARObject)this.EcucCond.Value).ReadFromXml(element, ref atElement, protocol, true);
			}
			else if (clearNonSplits && this.EcucCond.Value != null)
			{
				this.EcucCond.Clear();
			}
			
			if ((element = node.Element(node.Name.Namespace + "LOWER-MULTIPLICITY")) != null)
			{
				if (this.LowerMultiplicity.Value == null)
				{
					this.LowerMultiplicity.SetNew();
				}
				((ARObject)this.LowerMultiplicity.Value).ReadFromXml(element, ref atElement, protocol, true);
			}
			else if (clearNonSplits && this.LowerMultiplicity.Value != null)
			{
				this.LowerMultiplicity.Clear();
			}
			
			if ((element = node.Element(node.Name.Namespace + "UPPER-MULTIPLICITY")) != null)
			{
				if (this.UpperMultiplicity.Value == null)
				{
					this.UpperMultiplicity.SetNew();
				}
				((ARObject)this.UpperMultiplicity.Value).ReadFromXml(element, ref atElement, protocol, true);
			}
			else if (clearNonSplits && this.UpperMultiplicity.Value != null)
			{
				this.UpperMultiplicity.Clear();
			}
			
			if ((element = node.Element(node.Name.Namespace + "UPPER-MULTIPLICITY-INFINITE")) != null)
			{
				if (this.UpperMultiplicityInfinite.Value == null)
				{
					this.UpperMultiplicityInfinite.SetNew();
				}
				((ARObject)this.UpperMultiplicityInfinite.Value).ReadFromXml(element, ref atElement, protocol, true);
			}
			else if (clearNonSplits && this.UpperMultiplicityInfinite.Value != null)
			{
				this.UpperMultiplicityInfinite.Clear();
			}
			
			if ((element = node.Element(node.Name.Namespace + "SCOPE")) != null)
			{
				switch (element.Value)
				{
								case "ECU":
									this.Scope.Set(EcucScopeEnum.ECU);
									break;
								case "LOCAL":
									this.Scope.Set(EcucScopeEnum.LOCAL);
									break;
				}
			}
			else if (clearNonSplits)
			{
				this.Scope.Set(EcucScopeEnum.Undefined);
			}
			
			if ((element = node.Element(node.Name.Namespace + "API-SERVICE-PREFIX")) != null)
			{
				if ((nodeAttribute = element.Attribute("BLUEPRINT-VALUE")) != null)
				{
					this.ApiServicePrefixBlueprintValue.Set((string)nodeAttribute);
				}
				else if (clearNonSplits)
				{
					this.ApiServicePrefixBlueprintValue.Set(null);
				}
				
				if ((nodeAttribute = element.Attribute("NAME-PATTERN")) != null)
				{
					this.ApiServicePrefixNamePattern.Set((string)nodeAttribute);
				}
				else if (clearNonSplits)
				{
					this.ApiServicePrefixNamePattern.Set(null);
				}
				this.ApiServicePrefix.Set(element.Value == string.Empty ? null : element.Value);
			}
			else if (clearNonSplits)
			{
				this.ApiServicePrefix.Set(null);
			}
			
			if ((element = node.Element(node.Name.Namespace + "POST-BUILD-VARIANT-SUPPORT")) != null)
			{
				this.PostBuildVariantSupport.Set((bool)element);
			}
			else if (clearNonSplits)
			{
				this.PostBuildVariantSupport.Set(null);
			}
			
			if ((element = node.Element(node.Name.Namespace + "REFINED-MODULE-DEF-REF")) != null)
			{
				string path; string dest; uint? keyOrder; string id;
				var referenceBase = XmlReaderHelper.ReadObjectReferenceContent(element, out path, out dest, out keyOrder, out id);
				this.RefinedModuleDefRef.Set(referenceBase, path, dest, keyOrder, id);
			}
			else if (clearNonSplits && this.RefinedModuleDefRef.Value != null)
			{
				this.RefinedModuleDefRef.Clear();
			}
			
			if (clearNonSplits)
			{
				this.SupportedConfigVariants.Clear();
			}
			
			if ((element = node.Element(node.Name.Namespace + "SUPPORTED-CONFIG-VARIANTS")) != null)
			{
				foreach (var xmlItem in element.Elements(element.Name.Namespace + "SUPPORTED-CONFIG-VARIANT"))	
				{
					switch (xmlItem.Value)
					{
						case "PRECONFIGURED-CONFIGURATION":
							this.SupportedConfigVariants.Add(EcucConfigurationVariantEnum.PRECONFIGURED_CONFIGURATION);
							break;
						case "RECOMMENDED-CONFIGURATION":
							this.SupportedConfigVariants.Add(EcucConfigurationVariantEnum.RECOMMENDED_CONFIGURATION);
							break;
						case "VARIANT-LINK-TIME":
							this.SupportedConfigVariants.Add(EcucConfigurationVariantEnum.VARIANT_LINK_TIME);
							break;
						case "VARIANT-POST-BUILD":
							this.SupportedConfigVariants.Add(EcucConfigurationVariantEnum.VARIANT_POST_BUILD);
							break;
						case "VARIANT-PRE-COMPILE":
							this.SupportedConfigVariants.Add(EcucConfigurationVariantEnum.VARIANT_PRE_COMPILE);
							break;
					}
				}
			}
			
			if ((element = node.Element(node.Name.Namespace + "CONTAINERS")) != null)
			{
				var referrables = ReferrablesDictionary.InitializeSplittable(this.Containers);
				ISplitCarrier splittable;
				int exchangedIndex = 0;
				int listIndex = 0;
				foreach (var xmlItem in element.Elements())	
				{
									switch (xmlItem.Name.LocalName)
				{
								case "ECUC-CHOICE-CONTAINER-DEF":
		                            splittable = (ISplitCarrier)referrables.TryGetByKey(EcucChoiceContainerDef.ParseSplitKey(this, xmlItem), ref exchangedIndex);
		                            if (splittable != null && !(splittable is EcucChoiceContainerDef))
		                            {
		                                referrables.RemoveSplittable(splittable);
		                                splittable.Delete();
		                                splittable = null;
		                            }
		                            if (splittable == null)
									{
										splittable = this.Containers.AddNewEcucChoiceContainerDef();
										((IIdentifiable)splittable).Uuid.Set(null);
										referrables.AddSplittable(splittable);
									}
									((ARObject)splittable).TouchedByXmlRead = true;
									((ARObject)splittable).ReadFromXml(xmlItem, ref atElement, protocol, true);
									if (!this.Containers.IsDefaultSorting && listIndex != exchangedIndex)
									{
										if (this.Containers.TryMove((IEcucChoiceContainerDef)splittable, listIndex))
										{
											referrables.Move(exchangedIndex, listIndex);
										}
									}
									listIndex++;
									break;
								case "ECUC-PARAM-CONF-CONTAINER-DEF":
									splittable = (ISplitCarrier)referrables.TryGetByKey(EcucParamConfContainerDef.ParseSplitKey(this, xmlItem), ref exchangedIndex);
									if (splittable != null && !(splittable is EcucParamConfContainerDef))
									{
										referrables.RemoveSplittable(splittable);
										splittable.Delete();
										splittable = null;
									}
									if (splittable == null)
									{
										splittable = this.Containers.AddNewEcucParamConfContainerDef();
										((IIdentifiable)splittable).Uuid.Set(null);
										referrables.AddSplittable(splittable);
									}
									((ARObject)splittable).TouchedByXmlRead = true;
									((ARObject)splittable).ReadFromXml(xmlItem, ref atElement, protocol, true);
									if (!this.Containers.IsDefaultSorting && listIndex != exchangedIndex)
									{
										if (this.Containers.TryMove((IEcucParamConfContainerDef)splittable, listIndex))
										{
											referrables.Move(exchangedIndex, listIndex);
										}
									}
									listIndex++;
									break;
				}
				}
			}
			
			if (protocol.ImportMode() || !this.IsSplitable)
			{
				XmlReaderHelper.DeleteUntouched(this.Containers);
					}
			}
		
		/// <summary>
		/// Writes the object to the given XML writer.
		/// </summary>
		/// <param name="writer">The XML writer.</param>
		/// <param name="autosarProjectFile">Specifies the AutosarProjectFile associated to the <see cref="XmlWritingReferenceHandler"/> to be used to determine the references to be written.</param>
		/// <param name="writeNonSplits">Indicates if main split carrier properties are written.</param>
		/// <param name="splitKeyList">The list of properties to be written. Only required in split case</param>
		[System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			writeNonSplits = autosarProjectFile == null | this.MainSplitCarrierRef.Value == autosarProjectFile | !this.IsSplitable;
			this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
						if (writeNonSplits)
			{
				this.WriteAttributesToXml(writer);
			}
			if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.ShortName)))
			{
				if (!String.IsNullOrEmpty(this.ShortNameBlueprintValue.Value) || !string.IsNullOrEmpty(this.ShortNameNamePattern.Value))
				{
					writer.WriteStartElement("SHORT-NAME");
					if (!String.IsNullOrEmpty(this.ShortNameBlueprintValue.Value))
					{
						writer.WriteAttributeString("BLUEPRINT-VALUE", this.ShortNameBlueprintValue.Value);
					}
					if (!String.IsNullOrEmpty(this.ShortNameNamePattern.Value))
					{
						writer.WriteAttributeString("NAME-PATTERN", this.ShortNameNamePattern.Value);
					}
					writer.WriteString(this.ShortName.Value);
					writer.WriteEndElement();
				}
				else if (!String.IsNullOrEmpty(this.ShortName.Value))
				{
					writer.WriteElementString("SHORT-NAME", this.ShortName.Value);
				}
			}
			
			if ((this.ShortNameFragments.Count > 0) & writeNonSplits)
			{
				writer.WriteStartElement("SHORT-NAME-FRAGMENTS");
				foreach (var value in this.ShortNameFragments)
					{
					writer.WriteStartElement("SHORT-NAME-FRAGMENT");
					((IARObject)value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			
			if (this.LongName.Value != null)
			{
								if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.LongName)))
				{
					writer.WriteStartElement("LONG-NAME");
					((IARObject)this.LongName.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
			
			if (this.Desc.Value != null)
			{
								if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Desc)))
				{
					writer.WriteStartElement("DESC");
					((IARObject)this.Desc.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
			
			if (!String.IsNullOrEmpty(this.Category.Value))
			{
								if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Category)))
				{
					writer.WriteElementString("CATEGORY", this.Category.Value);
				}
			}
			
			if (this.AdminData.Value != null)
			{
				if (!this.IsSplitable || autosarProjectFile == null || ((ISplittable)this.AdminData.Value).BelongsToAutosarProjectFile(autosarProjectFile))
				{
					writer.WriteStartElement("ADMIN-DATA");
					((IARObject)this.AdminData.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
			
			if (this.Introduction.Value != null)
			{
								if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Introduction)))
				{
					writer.WriteStartElement("INTRODUCTION");
					((IARObject)this.Introduction.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
			
			if ((this.Annotations.Count > 0) & writeNonSplits)
			{
				writer.WriteStartElement("ANNOTATIONS");
				foreach (var value in this.Annotations)
					{
					writer.WriteStartElement("ANNOTATION");
					((IARObject)value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			
			if (this.VariationPoint.Value != null)
			{
								if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.VariationPoint)))
				{
					writer.WriteStartElement("VARIATION-POINT");
					((IARObject)this.VariationPoint.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
			
			if ((this.BlueprintPolicys.Count > 0) & writeNonSplits)
			{
				writer.WriteStartElement("BLUEPRINT-POLICYS");
				foreach (var value in this.BlueprintPolicys)
					{
					if (value.GetType() == typeof(BlueprintPolicyList))
					{
						writer.WriteStartElement("BLUEPRINT-POLICY-LIST");
					}
					else if (value.GetType() == typeof(BlueprintPolicyNotModifiable))
					{
						writer.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE");
					}
					else if (value.GetType() == typeof(BlueprintPolicySingle))
					{
						writer.WriteStartElement("BLUEPRINT-POLICY-SINGLE");
					}
					((IARObject)value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			
			if (!String.IsNullOrEmpty(this.RelatedTraceItemRef.AUTOSARReference.ExportInformation.Path))
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.RelatedTraceItemRef)))
				{
					XmlReaderHelper.WriteObjectReference(writer, this.RelatedTraceItemRef.AUTOSARReference, "RELATED-TRACE-ITEM-REF");
				}
			}
			
			if ((this.EcucValidationConds.Count > 0) & writeNonSplits)
			{
				writer.WriteStartElement("ECUC-VALIDATION-CONDS");
				foreach (var value in this.EcucValidationConds)
					{
					writer.WriteStartElement("ECUC-VALIDATION-CONDITION");
					((IARObject)value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			
			if (this.EcucCond.Value != null)
			{
								if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.EcucCond)))
				{
					writer.WriteStartElement("ECUC-COND");
					((IARObject)this.EcucCond.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
			
			if (this.LowerMultiplicity.Value != null)
			{
								if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.LowerMultiplicity)))
				{
					writer.WriteStartElement("LOWER-MULTIPLICITY");
					((IARObject)this.LowerMultiplicity.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
			
			if (this.UpperMultiplicity.Value != null)
			{
								if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.UpperMultiplicity)))
				{
					writer.WriteStartElement("UPPER-MULTIPLICITY");
					((IARObject)this.UpperMultiplicity.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
			
			if (this.UpperMultiplicityInfinite.Value != null)
			{
								if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.UpperMultiplicityInfinite)))
				{
					writer.WriteStartElement("UPPER-MULTIPLICITY-INFINITE");
					((IARObject)this.UpperMultiplicityInfinite.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
			
			if (writeNonSplits)
			{
				switch (this.Scope.Value)
				{
						case EcucScopeEnum.ECU:
							writer.WriteElementString("SCOPE", "ECU");
							break;
						case EcucScopeEnum.LOCAL:
							writer.WriteElementString("SCOPE", "LOCAL");
							break;
				}
			}
			
			if ((writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.ApiServicePrefix))))
			{
					if (!String.IsNullOrEmpty(this.ApiServicePrefixBlueprintValue.Value) || !String.IsNullOrEmpty(this.ApiServicePrefixNamePattern.Value))
				{
								if (XmlWriterHelper.CanWriteStringElementWithDependentAttributes(this.ApiServicePrefix, "[a-zA-Z_][a-zA-Z0-9_]*", this.ApiServicePrefixBlueprintValue, this.ApiServicePrefixNamePattern))
					{
						writer.WriteStartElement("API-SERVICE-PREFIX");
									if (!string.IsNullOrEmpty(this.ApiServicePrefixBlueprintValue.Value))
					{
						writer.WriteAttributeString("BLUEPRINT-VALUE", this.ApiServicePrefixBlueprintValue.Value);
					}
					if (!string.IsNullOrEmpty(this.ApiServicePrefixNamePattern.Value))
					{
						writer.WriteAttributeString("NAME-PATTERN", this.ApiServicePrefixNamePattern.Value);
					}
									writer.WriteString(this.ApiServicePrefix.Value);
									writer.WriteEndElement();
					}
				}
								else if (!String.IsNullOrEmpty(this.ApiServicePrefix.Value))
				{
						writer.WriteElementString("API-SERVICE-PREFIX", this.ApiServicePrefix.Value);
				}
			}
			
			if (this.PostBuildVariantSupport.Value != null & writeNonSplits)
			{
				writer.WriteElementString("POST-BUILD-VARIANT-SUPPORT", this.PostBuildVariantSupport.Value == true? "true": "false");
			}
			
			if (!String.IsNullOrEmpty(this.RefinedModuleDefRef.AUTOSARReference.ExportInformation.Path))
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.RefinedModuleDefRef)))
				{
					XmlReaderHelper.WriteObjectReference(writer, this.RefinedModuleDefRef.AUTOSARReference, "REFINED-MODULE-DEF-REF");
				}
			}
			
			if ((this.SupportedConfigVariants.Count > 0) & writeNonSplits)
			{
				writer.WriteStartElement("SUPPORTED-CONFIG-VARIANTS");
				foreach (var value in this.SupportedConfigVariants)
					{
					switch (value)
					{
						case EcucConfigurationVariantEnum.PRECONFIGURED_CONFIGURATION:
							writer.WriteElementString("SUPPORTED-CONFIG-VARIANT", "PRECONFIGURED-CONFIGURATION");
							break;
						case EcucConfigurationVariantEnum.RECOMMENDED_CONFIGURATION:
							writer.WriteElementString("SUPPORTED-CONFIG-VARIANT", "RECOMMENDED-CONFIGURATION");
							break;
						case EcucConfigurationVariantEnum.VARIANT_LINK_TIME:
							writer.WriteElementString("SUPPORTED-CONFIG-VARIANT", "VARIANT-LINK-TIME");
							break;
						case EcucConfigurationVariantEnum.VARIANT_POST_BUILD:
							writer.WriteElementString("SUPPORTED-CONFIG-VARIANT", "VARIANT-POST-BUILD");
							break;
						case EcucConfigurationVariantEnum.VARIANT_PRE_COMPILE:
							writer.WriteElementString("SUPPORTED-CONFIG-VARIANT", "VARIANT-PRE-COMPILE");
							break;
					}
				}
				writer.WriteEndElement();
			}
			
			if (this.Containers.Count > 0)
			{
				if (!this.IsSplitable || autosarProjectFile == null || this.Containers.Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)))
				{
					writer.WriteStartElement("CONTAINERS");
					foreach (var value in this.Containers)
					{
						if (value.GetType() == typeof(EcucChoiceContainerDef))
						{
							if (this.IsSplitable && autosarProjectFile != null && !((ISplittable)value).BelongsToAutosarProjectFile(autosarProjectFile))
							{
								continue;
							}
							writer.WriteStartElement("ECUC-CHOICE-CONTAINER-DEF");
						}
						else if (value.GetType() == typeof(EcucParamConfContainerDef))
						{
							if (this.IsSplitable && autosarProjectFile != null && !((ISplittable)value).BelongsToAutosarProjectFile(autosarProjectFile))
							{
								continue;
							}
							writer.WriteStartElement("ECUC-PARAM-CONF-CONTAINER-DEF");
						}
						((IARObject)value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
						writer.WriteEndElement();
					}
					writer.WriteEndElement();
				}
			}
		}

		protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
		{
			base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
			if (action == NotifyCollectionChangedAction.Reset && descriptor == this.Containers)
			{
				InternalFireStructureChangedToAutosarProjectFiles();
			}
		}

		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
		{
			splitKeyList.Add(this.ShortName);
			splitKeyList.Add(this.VariationPoint);
		}

		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(this.BlueprintPolicys))
			{
				this.BlueprintPolicys.Clear();
			}
			if (!splitKeyList.Contains(this.RelatedTraceItemRef))
			{
				this.RelatedTraceItemRef.Clear();
			}
			if (!splitKeyList.Contains(this.EcucValidationConds))
			{
				this.EcucValidationConds.Clear();
			}
			if (!splitKeyList.Contains(this.EcucCond))
			{
				this.EcucCond.Clear();
			}
			if (!splitKeyList.Contains(this.LowerMultiplicity))
			{
				this.LowerMultiplicity.Clear();
			}
			if (!splitKeyList.Contains(this.UpperMultiplicity))
			{
				this.UpperMultiplicity.Clear();
			}
			if (!splitKeyList.Contains(this.UpperMultiplicityInfinite))
			{
				this.UpperMultiplicityInfinite.Clear();
			}
			if (!splitKeyList.Contains(this.Scope))
			{
				this.Scope.Set(EcucScopeEnum.Undefined);
			}
			if (!splitKeyList.Contains(this.ApiServicePrefix))
			{
				this.ApiServicePrefix.Set(null);
			}
			if (!splitKeyList.Contains(this.PostBuildVariantSupport))
			{
				this.PostBuildVariantSupport.Set(null);
			}
			if (!splitKeyList.Contains(this.RefinedModuleDefRef))
			{
				this.RefinedModuleDefRef.Clear();
			}
			if (!splitKeyList.Contains(this.SupportedConfigVariants))
			{
				this.SupportedConfigVariants.Clear();
			}
		}

		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}
			if (!splitKeyList.Contains("BLUEPRINT-POLICYS") && ((node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")) != null) && !node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS").IsEmpty)
			{ return true; }
			if (!splitKeyList.Contains("RELATED-TRACE-ITEM-REF") && ((node.Element(node.Name.Namespace + "RELATED-TRACE-ITEM-REF")) != null))
			{ return true; }
			if (!splitKeyList.Contains("ECUC-VALIDATION-CONDS") && ((node.Element(node.Name.Namespace + "ECUC-VALIDATION-CONDS")) != null) && !node.Element(node.Name.Namespace + "ECUC-VALIDATION-CONDS").IsEmpty)
			{ return true; }
			if (!splitKeyList.Contains("ECUC-COND") && ((node.Element(node.Name.Namespace + "ECUC-COND")) != null))
			{ return true; }
			if (!splitKeyList.Contains("LOWER-MULTIPLICITY") && ((node.Element(node.Name.Namespace + "LOWER-MULTIPLICITY")) != null))
			{ return true; }
			if (!splitKeyList.Contains("UPPER-MULTIPLICITY") && ((node.Element(node.Name.Namespace + "UPPER-MULTIPLICITY")) != null))
			{ return true; }
			if (!splitKeyList.Contains("UPPER-MULTIPLICITY-INFINITE") && ((node.Element(node.Name.Namespace + "UPPER-MULTIPLICITY-INFINITE")) != null))
			{ return true; }
			if (!splitKeyList.Contains("SCOPE") && ((node.Element(node.Name.Namespace + "SCOPE")) != null))
			{ return true; }
			if (!splitKeyList.Contains("API-SERVICE-PREFIX") && ((node.Element(node.Name.Namespace + "API-SERVICE-PREFIX")) != null))
			{ return true; }
			if (!splitKeyList.Contains("POST-BUILD-VARIANT-SUPPORT") && ((node.Element(node.Name.Namespace + "POST-BUILD-VARIANT-SUPPORT")) != null))
			{ return true; }
			if (!splitKeyList.Contains("REFINED-MODULE-DEF-REF") && ((node.Element(node.Name.Namespace + "REFINED-MODULE-DEF-REF")) != null))
			{ return true; }
			if (!splitKeyList.Contains("SUPPORTED-CONFIG-VARIANTS") && ((node.Element(node.Name.Namespace + "SUPPORTED-CONFIG-VARIANTS")) != null) && !node.Element(node.Name.Namespace + "SUPPORTED-CONFIG-VARIANTS").IsEmpty)
			{ return true; }
			return false;
		}

		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
			{
				return true;
			}
			if (!splitKeyList.Contains(this.BlueprintPolicys) && this.BlueprintPolicys.Any())
			{ return true; }
			if (!splitKeyList.Contains(this.RelatedTraceItemRef) && this.RelatedTraceItemRef.Value != null)
			{ return true; }
			if (!splitKeyList.Contains(this.EcucValidationConds) && this.EcucValidationConds.Any())
			{ return true; }
			if (!splitKeyList.Contains(this.EcucCond) && this.EcucCond.Value != null)
			{ return true; }
			if (!splitKeyList.Contains(this.LowerMultiplicity) && this.LowerMultiplicity.Value != null)
			{ return true; }
			if (!splitKeyList.Contains(this.UpperMultiplicity) && this.UpperMultiplicity.Value != null)
			{ return true; }
			if (!splitKeyList.Contains(this.UpperMultiplicityInfinite) && this.UpperMultiplicityInfinite.Value != null)
			{ return true; }
			if (!splitKeyList.Contains(this.Scope) && this.Scope.Value != EcucScopeEnum.Undefined)
			{ return true; }
			if (!splitKeyList.Contains(this.ApiServicePrefix) && this.ApiServicePrefix.Value != null)
			{ return true; }
			if (!splitKeyList.Contains(this.PostBuildVariantSupport) && this.PostBuildVariantSupport.Value != null)
			{ return true; }
			if (!splitKeyList.Contains(this.RefinedModuleDefRef) && this.RefinedModuleDefRef.Value != null)
			{ return true; }
			if (!splitKeyList.Contains(this.SupportedConfigVariants) && this.SupportedConfigVariants.Any())
			{ return true; }
			return false;
		}

		public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
		{
			get
			{
				foreach (var descriptor in base.SplittableListDescriptors)
				{
					yield return descriptor;
				}
				yield return this.Containers;
			}
		}

		public static string ParseSplitKey(ARObject owner, XElement node)
		{
			string result = string.Empty;
			string s;
			s = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
			if (!String.IsNullOrEmpty(s))
			{
				result = s;
			}
			s = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
			if (!String.IsNullOrEmpty(s))
			{
				result = result + "," + s;
			}
			return result;
		}

		public override string SplitKey()
		{
			string result = string.Empty;
			string s;
			if (!String.IsNullOrEmpty(s = ShortName.Value))
			{
				result = s;
			}
			s = VariationPoint.Value?.ShortLabel.Value;
			if (!String.IsNullOrEmpty(s))
			{
				result = result + "," + s;
			}
			return result;
		}

		protected override void DeleteNonSplitPropertiesSpecialHandling()
		{
			base.DeleteNonSplitPropertiesSpecialHandling();
			((ARObject)this.VariationPoint.Value)?.DeleteNonSplitProperties();
		}

		protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
		{
			var result = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
			if (this.VariationPoint.Value != null)
			{
				result.Add(this.VariationPoint.Value.ShortLabel);
			}
			return result;
		}

		#endregion

	}

}
