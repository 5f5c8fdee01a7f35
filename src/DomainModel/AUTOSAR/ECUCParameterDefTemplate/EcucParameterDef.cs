using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest.BuildActionIoElementSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
	[DataContract(IsReference = true)]
	[ContextIDAttribute(Context.SoftwareModels, 1000, 142)]
	public abstract class EcucParameterDef : EcucCommonAttributes, IEcucParameterDef, IEcucCommonAttributes, IEcucDefinitionElement, IIdentifiable, IAmANamespace, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, IHasAdminData, IMultilanguageReferrable, IReferrable, System.IComparable<IReferrable>, IAmNamedUniquely, IARObject, IEntityInRootAutosar,
		GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef, IObjectRefs, ILcObjectRef, IUseInsteadRefs, IFirstElementRefs, ISecondElementRefs, ISdxRef,
		Documentation.TextModel.XrefSubtypes.IReferrableRef, IValueRef, IElementRefs, ISourceElementRefs, IObjectDefinitionRefs,
		GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, IEcucDefinitionRef,
		CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, IRepresentedModelElementRef,
		EcucQueryExpressionSubtypes.IConfigElementDefGlobalRef, EcucQueryExpressionSubtypes.IConfigElementDefLocalRef
	{
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateablePropertyDescriptor<IEcucDerivationSpecification, EcucDerivationSpecification> derivationDescriptor;

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<bool?> symbolicNameValueDescriptor;

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<bool?> withAutoDescriptor;

		[GeneratedCode("AR", "")]
		public EcucParameterDef(BaseElement owner) 
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{
		}

		[GeneratedCode("AR", "")]
		private static string DefaultName => "EcucParameterDef";

		[GeneratedCode("AR", "")]
		public EcucParameterDef(string name, BaseElement owner) 
			: base(name, owner)
		{
		}

		[GeneratedCode("AR", "")]
		protected EcucParameterDef(EcucParameterDef source, IBaseElement newOwner, ICopyProtocol copyProtocol) 
			: base(source, newOwner, copyProtocol)
		{
		}

		[GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<IEcucDerivationSpecification> Derivation
		{
			get
			{
				derivationDescriptor ??= new CreateablePropertyDescriptor<IEcucDerivationSpecification, EcucDerivationSpecification>();
				if (!derivationDescriptor.IsInitialized)
				{
					derivationDescriptor.Initialize(this, DerivationStatic, () => new EcucDerivationSpecification(this), true, false, null, null);
				}
				return derivationDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic DerivationStatic => EcucParameterDefStatic.Derivation ?? (EcucParameterDefStatic.Derivation = new PropertyDescriptorStatic("Derivation"));

		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<bool?> SymbolicNameValue
		{
			get
			{
				symbolicNameValueDescriptor ??= new PrimitiveDescriptor<bool?>();
				if (!symbolicNameValueDescriptor.IsInitialized)
				{
					symbolicNameValueDescriptor.Initialize(this, SymbolicNameValueStatic, true, false, null);
				}
				return symbolicNameValueDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic SymbolicNameValueStatic => EcucParameterDefStatic.SymbolicNameValue ?? (EcucParameterDefStatic.SymbolicNameValue = new PrimitiveDescriptorStatic("SymbolicNameValue"));

		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<bool?> WithAuto
		{
			get
			{
				withAutoDescriptor ??= new PrimitiveDescriptor<bool?>();
				if (!withAutoDescriptor.IsInitialized)
				{
					withAutoDescriptor.Initialize(this, WithAutoStatic, true, false, null);
				}
				return withAutoDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic WithAutoStatic => EcucParameterDefStatic.WithAuto ?? (EcucParameterDefStatic.WithAuto = new PrimitiveDescriptorStatic("WithAuto"));

		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			XElement xElement;
			if ((xElement = node.Element(node.Name.Namespace + "DERIVATION")) != null)
			{
				if (Derivation.Value == null)
				{
					Derivation.SetNew();
				}
				((ARObject)(object)Derivation.Value).ReadFromXml(xElement, ref atElement, protocol, true);
			}
			else if (clearNonSplits && Derivation.Value != null)
			{
				Derivation.Clear();
			}
			if ((xElement = node.Element(node.Name.Namespace + "SYMBOLIC-NAME-VALUE")) != null)
			{
				SymbolicNameValue.Set((bool)xElement);
			}
			else if (clearNonSplits)
			{
				SymbolicNameValue.Set(null);
			}
			if ((xElement = node.Element(node.Name.Namespace + "WITH-AUTO")) != null)
			{
				WithAuto.Set((bool)xElement);
			}
			else if (clearNonSplits)
			{
				WithAuto.Set(null);
			}
		}

		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if (Derivation.Value != null && (writeNonSplits || (splitKeyList?.Contains(Derivation) ?? false)))
			{
				writer.WriteStartElement("DERIVATION");
				Derivation.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
				writer.WriteEndElement();
			}
			if (SymbolicNameValue.Value.HasValue && writeNonSplits)
			{
				writer.WriteElementString("SYMBOLIC-NAME-VALUE", SymbolicNameValue.Value.Value ? "true" : "false");
			}
			if (WithAuto.Value.HasValue && writeNonSplits)
			{
				writer.WriteElementString("WITH-AUTO", WithAuto.Value.Value ? "true" : "false");
			}
		}

		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(Derivation))
			{
				Derivation.Clear();
			}
			if (!splitKeyList.Contains(SymbolicNameValue))
			{
				SymbolicNameValue.Set(null);
			}
			if (!splitKeyList.Contains(WithAuto))
			{
				WithAuto.Set(null);
			}
		}

		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}
			if (!splitKeyList.Contains("DERIVATION") && node.Element(node.Name.Namespace + "DERIVATION") != null)
			{
				return true;
			}
			if (!splitKeyList.Contains("SYMBOLIC-NAME-VALUE") && node.Element(node.Name.Namespace + "SYMBOLIC-NAME-VALUE") != null)
			{
				return true;
			}
			if (!splitKeyList.Contains("WITH-AUTO") && node.Element(node.Name.Namespace + "WITH-AUTO") != null)
			{
				return true;
			}
			return false;
		}

		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
			{
				return true;
			}
			if ((!splitKeyList.Contains(Derivation) && Derivation.Value != null) || (!splitKeyList.Contains(SymbolicNameValue) && SymbolicNameValue.Value.HasValue) || (!splitKeyList.Contains(WithAuto) && WithAuto.Value.HasValue))
			{
				return true;
			}
			return false;
		}
	}
}
