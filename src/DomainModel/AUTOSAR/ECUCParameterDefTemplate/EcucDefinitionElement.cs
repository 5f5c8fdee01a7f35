namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
    using System.Xml.Linq;
    using System.Xml;
	using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.General;
	using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData;
	using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData;
	using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
	using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
	using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
	using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
	using torneTec.SystemDesk.DomainModel.EntityFoundation;
	using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
	using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
	using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
	using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
	using System.Runtime.Serialization;
    using System.CodeDom.Compiler;

    [DataContract(IsReference = true)]
	[ContextIDAttribute(Context.SoftwareModels, 1000, 133)]
	public abstract partial class EcucDefinitionElement : Identifiable, IEcucDefinitionElement
	{
		#region Member variables
		[GeneratedCodeAttribute("AR", "")]
		[DataMember(IsRequired = false, EmitDefaultValue = false, Order = Int32.MaxValue - 3)]
		private ARPropertyDescriptor<EcucDefinitionElementSubtypes.IRelatedTraceItemRef> relatedTraceItemRefDescriptor;

		[GeneratedCodeAttribute("AR", "")]
		[DataMember(IsRequired = false, EmitDefaultValue = false)]
		private CreateableListDescriptor<IEcucValidationCondition, EcucValidationCondition> ecucValidationCondsDescriptor;

		[GeneratedCodeAttribute("AR", "")]
		[DataMember(IsRequired = false, EmitDefaultValue = false)]
		private CreateablePropertyDescriptor<IEcucConditionSpecification, EcucConditionSpecification> ecucCondDescriptor;

		[GeneratedCodeAttribute("AR", "")]
		[DataMember(IsRequired = false, EmitDefaultValue = false)]
		private CreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint, PositiveIntegerValueVariationPoint> lowerMultiplicityDescriptor;

		[GeneratedCodeAttribute("AR", "")]
		[DataMember(IsRequired = false, EmitDefaultValue = false)]
		private CreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint, PositiveIntegerValueVariationPoint> upperMultiplicityDescriptor;

		[GeneratedCodeAttribute("AR", "")]
		[DataMember(IsRequired = false, EmitDefaultValue = false)]
		private CreateablePropertyDescriptor<IBooleanValueVariationPoint, BooleanValueVariationPoint> upperMultiplicityInfiniteDescriptor;

		[GeneratedCodeAttribute("AR", "")]
		[DataMember(IsRequired = false, EmitDefaultValue = false)]
		private PrimitiveDescriptor<EcucScopeEnum> scopeDescriptor;

		#endregion // Member variables

		#region Constructors
		[GeneratedCodeAttribute("AR", "")]
		public EcucDefinitionElement(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, EcucDefinitionElement.DefaultName), owner)
		{
		}

		[GeneratedCodeAttribute("AR", "")]
		private static string DefaultName
		{
			get
			{
				return "EcucDefinitionElement"; // $NON-NLS-1$
			}
		}

		[GeneratedCodeAttribute("AR", "")]
		public EcucDefinitionElement(string name, BaseElement owner)
			: base(name, owner)
		{
		}

		[GeneratedCodeAttribute("AR", "")]
		protected EcucDefinitionElement(EcucDefinitionElement source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		#endregion // Constructors

		#region Properties
		
		[GeneratedCodeAttribute("AR", "")]
		public IARPropertyDescriptor<EcucDefinitionElementSubtypes.IRelatedTraceItemRef> RelatedTraceItemRef
		{
			get
			{
				relatedTraceItemRefDescriptor = this.relatedTraceItemRefDescriptor ?? new ARPropertyDescriptor<EcucDefinitionElementSubtypes.IRelatedTraceItemRef>();
				if (!relatedTraceItemRefDescriptor.IsInitialized)
				{
					relatedTraceItemRefDescriptor.Initialize(this, EcucDefinitionElement.RelatedTraceItemRefStatic, true, false, false, true, null, null);
				}
				return relatedTraceItemRefDescriptor;
			}
		}

		[GeneratedCodeAttribute("AR", "")]
		public static IPropertyDescriptorStatic RelatedTraceItemRefStatic
		{
			get
			{
				IPropertyDescriptorStatic descriptorStatic = EcucDefinitionElementStatic.RelatedTraceItemRef;
				if (descriptorStatic == null)
				{
					descriptorStatic = new PropertyDescriptorStatic("RelatedTraceItemRef");
					EcucDefinitionElementStatic.RelatedTraceItemRef = descriptorStatic;
				}
				return descriptorStatic;
			}
		}

		[GeneratedCodeAttribute("AR", "")]
		public ICreateableListDescriptor<IEcucValidationCondition> EcucValidationConds
		{
			get
			{
				ecucValidationCondsDescriptor = this.ecucValidationCondsDescriptor ?? new CreateableListDescriptor<IEcucValidationCondition, EcucValidationCondition>();
				if (!ecucValidationCondsDescriptor.IsInitialized)
				{
					ecucValidationCondsDescriptor.Initialize(this, EcucDefinitionElement.EcucValidationCondsStatic, () => { return new EcucValidationCondition(ElementNameHelper.CreateNewDefaultName(this, "EcucValidationCond"), this); }, true, 0, byte.MaxValue, false, null, null, null, null);
				}
				return ecucValidationCondsDescriptor;
			}
		}

		[GeneratedCodeAttribute("AR", "")]
		public static IListDescriptorStatic EcucValidationCondsStatic
		{
			get
			{
				IListDescriptorStatic descriptorStatic = EcucDefinitionElementStatic.EcucValidationConds;
				if (descriptorStatic == null)
				{
					descriptorStatic = new ListDescriptorStatic("EcucValidationConds");
					EcucDefinitionElementStatic.EcucValidationConds = descriptorStatic;
				}
				return descriptorStatic;
			}
		}

		[GeneratedCodeAttribute("AR", "")]
		public ICreateablePropertyDescriptor<IEcucConditionSpecification> EcucCond
		{
			get
			{
				ecucCondDescriptor = this.ecucCondDescriptor ?? new CreateablePropertyDescriptor<IEcucConditionSpecification, EcucConditionSpecification>();
				if (!ecucCondDescriptor.IsInitialized)
				{
					ecucCondDescriptor.Initialize(this, EcucDefinitionElement.EcucCondStatic, () => { return new EcucConditionSpecification(this); }, true, false, null, null);
				}
				return ecucCondDescriptor;
			}
		}

		[GeneratedCodeAttribute("AR", "")]
		public static IPropertyDescriptorStatic EcucCondStatic
		{
			get
			{
				IPropertyDescriptorStatic descriptorStatic = EcucDefinitionElementStatic.EcucCond;
				if (descriptorStatic == null)
				{
					descriptorStatic = new PropertyDescriptorStatic("EcucCond");
					EcucDefinitionElementStatic.EcucCond = descriptorStatic;
				}
				return descriptorStatic;
			}
		}

		[GeneratedCodeAttribute("AR", "")]
		public ICreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint> LowerMultiplicity
		{
			get
			{
				lowerMultiplicityDescriptor = this.lowerMultiplicityDescriptor ?? new CreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint, PositiveIntegerValueVariationPoint>();
				if (!lowerMultiplicityDescriptor.IsInitialized)
				{
					lowerMultiplicityDescriptor.Initialize(this, EcucDefinitionElement.LowerMultiplicityStatic, () => { return new PositiveIntegerValueVariationPoint(this); }, true, false, null, null);
				}
				return lowerMultiplicityDescriptor;
			}
		}

		[GeneratedCodeAttribute("AR", "")]
		public static IPropertyDescriptorStatic LowerMultiplicityStatic
		{
			get
			{
				IPropertyDescriptorStatic descriptorStatic = EcucDefinitionElementStatic.LowerMultiplicity;
				if (descriptorStatic == null)
				{
					descriptorStatic = new PropertyDescriptorStatic("LowerMultiplicity");
					EcucDefinitionElementStatic.LowerMultiplicity = descriptorStatic;
				}
				return descriptorStatic;
			}
		}

		[GeneratedCodeAttribute("AR", "")]
		public ICreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint> UpperMultiplicity
		{
			get
			{
				upperMultiplicityDescriptor = this.upperMultiplicityDescriptor ?? new CreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint, PositiveIntegerValueVariationPoint>();
				if (!upperMultiplicityDescriptor.IsInitialized)
				{
					upperMultiplicityDescriptor.Initialize(this, EcucDefinitionElement.UpperMultiplicityStatic, () => { return new PositiveIntegerValueVariationPoint(this); }, true, false, null, null);
				}
				return upperMultiplicityDescriptor;
			}
		}

		[GeneratedCodeAttribute("AR", "")]
		public static IPropertyDescriptorStatic UpperMultiplicityStatic
		{
			get
			{
				IPropertyDescriptorStatic descriptorStatic = EcucDefinitionElementStatic.UpperMultiplicity;
				if (descriptorStatic == null)
				{
					descriptorStatic = new PropertyDescriptorStatic("UpperMultiplicity");
					EcucDefinitionElementStatic.UpperMultiplicity = descriptorStatic;
				}
				return descriptorStatic;
			}
		}

		[GeneratedCodeAttribute("AR", "")]
		public ICreateablePropertyDescriptor<IBooleanValueVariationPoint> UpperMultiplicityInfinite
		{
			get
			{
				upperMultiplicityInfiniteDescriptor = this.upperMultiplicityInfiniteDescriptor ?? new CreateablePropertyDescriptor<IBooleanValueVariationPoint, BooleanValueVariationPoint>();
				if (!upperMultiplicityInfiniteDescriptor.IsInitialized)
				{
					upperMultiplicityInfiniteDescriptor.Initialize(this, EcucDefinitionElement.UpperMultiplicityInfiniteStatic, () => { return new BooleanValueVariationPoint(this); }, true, false, null, null);
				}
				return upperMultiplicityInfiniteDescriptor;
			}
		}

		[GeneratedCodeAttribute("AR", "")]
		public static IPropertyDescriptorStatic UpperMultiplicityInfiniteStatic
		{
			get
			{
				IPropertyDescriptorStatic descriptorStatic = EcucDefinitionElementStatic.UpperMultiplicityInfinite;
				if (descriptorStatic == null)
				{
					descriptorStatic = new PropertyDescriptorStatic("UpperMultiplicityInfinite");
					EcucDefinitionElementStatic.UpperMultiplicityInfinite = descriptorStatic;
				}
				return descriptorStatic;
			}
		}

		[GeneratedCodeAttribute("AR", "")]
		public IPrimitiveDescriptor<EcucScopeEnum> Scope
		{
			get
			{
				scopeDescriptor = this.scopeDescriptor ?? new PrimitiveDescriptor<EcucScopeEnum>();
				if (!scopeDescriptor.IsInitialized)
				{
					scopeDescriptor.Initialize(this, EcucDefinitionElement.ScopeStatic, true, false, null);
				}
				return scopeDescriptor;
			}
		}

		[GeneratedCodeAttribute("AR", "")]
		public static IPrimitiveDescriptorStatic ScopeStatic
		{
			get
			{
				IPrimitiveDescriptorStatic descriptorStatic = EcucDefinitionElementStatic.Scope;
				if (descriptorStatic == null)
				{
					descriptorStatic = new PrimitiveDescriptorStatic("Scope");
					EcucDefinitionElementStatic.Scope = descriptorStatic;
				}
				return descriptorStatic;
			}
		}

		#endregion

		#region Methods

        #region XML serialization

		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			XElement xElement;
			if ((xElement = node.Element(node.Name.Namespace + "RELATED-TRACE-ITEM-REF")) != null)
			{
				string path;
				string dest;
				uint? keyOrder;
				string id;
				RelatedTraceItemRef.Set(XmlReaderHelper.ReadObjectReferenceContent(xElement, out path, out dest, out keyOrder, out id), path, dest, keyOrder, id);
			}
			else if (clearNonSplits)
			{
				if (RelatedTraceItemRef.Value != null)
				{
					RelatedTraceItemRef.Clear();
				}
			}
			if ((xElement = node.Element(node.Name.Namespace + "ECUC-VALIDATION-CONDS")) != null)
			{
				ReferrablesDictionary referrablesDict = ReferrablesDictionary.InitializeReferrable(EcucValidationConds);
				int indexMovingItem = 0;
				int index = 0;
				foreach (XElement item in xElement.Elements(xElement.Name.Namespace + "ECUC-VALIDATION-CONDITION"))
				{
					string key = item.Element(item.Name.Namespace + "SHORT-NAME").Value;
					ARObject refToObject = referrablesDict.TryGetByKey(key, ref index);
					if (refToObject == null)
					{
						refToObject = (ARObject)EcucValidationConds.AddNew(false);
						((IIdentifiable)refToObject).Uuid.Set(null);
						referrablesDict.AddReferrable((IReferrable)refToObject);
					}
					refToObject.TouchedByXmlRead = true;
					refToObject.ReadFromXml(item, ref atElement, protocol);
					if ((!EcucValidationConds.IsDefaultSorting) && (indexMovingItem != index) && (EcucValidationConds.TryMove((IEcucValidationCondition)refToObject, indexMovingItem)))
					{
						referrablesDict.Move(index, indexMovingItem);
					}
					indexMovingItem++;
				}
			}
			if (clearNonSplits)
			{
				XmlReaderHelper.DeleteUntouched(EcucValidationConds);
			}
			if ((xElement = node.Element(node.Name.Namespace + "ECUC-COND")) != null)
			{
				if (EcucCond.Value == null)
				{
					EcucCond.SetNew(false);
				}
				((ARObject)EcucCond.Value).ReadFromXml(xElement, ref atElement, protocol);
			}
			else if (clearNonSplits)
			{
				if (EcucCond.Value != null)
				{
					EcucCond.Clear();
				}
			}
			if ((xElement = node.Element(node.Name.Namespace + "LOWER-MULTIPLICITY")) != null)
			{
				if (LowerMultiplicity.Value == null)
				{
					LowerMultiplicity.SetNew(false);
				}
				((ARObject)LowerMultiplicity.Value).ReadFromXml(xElement, ref atElement, protocol);
			}
			else if (clearNonSplits)
			{
				if (LowerMultiplicity.Value != null)
				{
					LowerMultiplicity.Clear();
				}
			}
			if ((xElement = node.Element(node.Name.Namespace + "UPPER-MULTIPLICITY")) != null)
			{
				if (UpperMultiplicity.Value == null)
				{
					UpperMultiplicity.SetNew(false);
				}
				((ARObject)UpperMultiplicity.Value).ReadFromXml(xElement, ref atElement, protocol);
			}
			else if (clearNonSplits)
			{
				if (UpperMultiplicity.Value != null)
				{
					UpperMultiplicity.Clear();
				}
			}
			if ((xElement = node.Element(node.Name.Namespace + "UPPER-MULTIPLICITY-INFINITE")) != null)
			{
				if (UpperMultiplicityInfinite.Value == null)
				{
					UpperMultiplicityInfinite.SetNew(false);
				}
				((ARObject)UpperMultiplicityInfinite.Value).ReadFromXml(xElement, ref atElement, protocol);
			}
			else if (clearNonSplits)
			{
				if (UpperMultiplicityInfinite.Value != null)
				{
					UpperMultiplicityInfinite.Clear();
				}
			}
			if ((xElement = node.Element(node.Name.Namespace + "SCOPE")) != null)
			{
				switch (xElement.Value)
				{
					case "ECU":
						Scope.Set(EcucScopeEnum.ECU);
						break;

					case "LOCAL":
						Scope.Set(EcucScopeEnum.LOCAL);
						break;
				}
			}
			else if (clearNonSplits)
			{
				Scope.Set(EcucScopeEnum.Undefined);
			}
		}

		[GeneratedCodeAttribute("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if (!string.IsNullOrEmpty(RelatedTraceItemRef.AUTOSARReference.ExportInformation.Path))
			{

				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(RelatedTraceItemRef)))
				{
					XmlReaderHelper.WriteObjectReference(writer, RelatedTraceItemRef.AUTOSARReference, "RELATED-TRACE-ITEM-REF");
				}
			}

			if ((EcucValidationConds.Count > 0) & writeNonSplits)
			{
				writer.WriteStartElement("ECUC-VALIDATION-CONDS");
				foreach (IEcucValidationCondition subElem in EcucValidationConds)
		{
					writer.WriteStartElement("ECUC-VALIDATION-CONDITION");
					subElem.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}

			if (EcucCond.Value != null)
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(EcucCond)))
				{
					writer.WriteStartElement("ECUC-COND");
					EcucCond.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}

			if (LowerMultiplicity.Value != null)
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(LowerMultiplicity)))
				{
					writer.WriteStartElement("LOWER-MULTIPLICITY");
					LowerMultiplicity.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}

			if (UpperMultiplicity.Value != null)
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(UpperMultiplicity)))
				{
					writer.WriteStartElement("UPPER-MULTIPLICITY");
					UpperMultiplicity.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}

			if (UpperMultiplicityInfinite.Value != null)
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(UpperMultiplicityInfinite)))
				{
					writer.WriteStartElement("UPPER-MULTIPLICITY-INFINITE");
					UpperMultiplicityInfinite.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}

			if (writeNonSplits)
			{
				switch (Scope.Value)
				{
					case EcucScopeEnum.ECU:
						writer.WriteElementString("SCOPE", "ECU");
						break;

					case EcucScopeEnum.LOCAL:
						writer.WriteElementString("SCOPE", "LOCAL");
						break;
				}
			}
		}

        #endregion

        #region Non-split

		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(RelatedTraceItemRef))
			{
                RelatedTraceItemRef.Clear();
			}
			if (!splitKeyList.Contains(EcucValidationConds))
			{
                EcucValidationConds.Clear();
			}
			if (!splitKeyList.Contains(EcucCond))
			{
                EcucCond.Clear();
			}
			if (!splitKeyList.Contains(LowerMultiplicity))
			{
                LowerMultiplicity.Clear();
			}
			if (!splitKeyList.Contains(UpperMultiplicity))
			{
                UpperMultiplicity.Clear();
			}
			if (!splitKeyList.Contains(UpperMultiplicityInfinite))
			{
                UpperMultiplicityInfinite.Clear();
			}
			if (!splitKeyList.Contains(Scope))
			{
                Scope.Set(EcucScopeEnum.Undefined);
			}
		}

		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList) => base.HasNonSplits(node, splitKeyList)
			|| !splitKeyList.Contains("RELATED-TRACE-ITEM-REF") && node.Element(node.Name.Namespace + "RELATED-TRACE-ITEM-REF") != null
			|| !splitKeyList.Contains("ECUC-VALIDATION-CONDS") && node.Element(node.Name.Namespace + "ECUC-VALIDATION-CONDS") != null && !node.Element(node.Name.Namespace + "ECUC-VALIDATION-CONDS").IsEmpty
			|| !splitKeyList.Contains("ECUC-COND") && node.Element(node.Name.Namespace + "ECUC-COND") != null
			|| !splitKeyList.Contains("LOWER-MULTIPLICITY") && node.Element(node.Name.Namespace + "LOWER-MULTIPLICITY") != null
			|| !splitKeyList.Contains("UPPER-MULTIPLICITY") && node.Element(node.Name.Namespace + "UPPER-MULTIPLICITY") != null
			|| !splitKeyList.Contains("UPPER-MULTIPLICITY-INFINITE") && node.Element(node.Name.Namespace + "UPPER-MULTIPLICITY-INFINITE") != null
			|| !splitKeyList.Contains("SCOPE") && node.Element(node.Name.Namespace + "SCOPE") != null;

		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList) => base.HasNonSplits(splitKeyList)
			|| !splitKeyList.Contains(RelatedTraceItemRef) && RelatedTraceItemRef.Value != null
			|| !splitKeyList.Contains(EcucValidationConds) && EcucValidationConds.Any()
			|| !splitKeyList.Contains(EcucCond) && EcucCond.Value != null
			|| !splitKeyList.Contains(LowerMultiplicity) && LowerMultiplicity.Value != null
			|| !splitKeyList.Contains(UpperMultiplicity) && UpperMultiplicity.Value != null
			|| !splitKeyList.Contains(UpperMultiplicityInfinite) && UpperMultiplicityInfinite.Value != null
			|| !splitKeyList.Contains(Scope) && Scope.Value != EcucScopeEnum.Undefined;

		#endregion

		#endregion // Methods
	}
}
