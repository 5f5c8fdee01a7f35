using torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using System;
using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;


namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
	[DataContract(IsReference = true)]
	[ContextIDAttribute(Context.SoftwareModels, 1000, 143)]

	[GeneratedCode("AR", "")]
	public class EcucDerivationSpecification : ARObject, IEcucDerivationSpecification
	{
		#region Constructor

		[GeneratedCode("AR", "")]
		public EcucDerivationSpecification(BaseElement owner) : base(owner)
		{
		}

		[GeneratedCode("AR", "")]
		protected EcucDerivationSpecification(EcucDerivationSpecification source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
		{
		}

		#endregion
		
		#region IEcucDerivationSpecification implementation

		#region CalculationFormula

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateablePropertyDescriptor<IEcucParameterDerivationFormula, EcucParameterDerivationFormula> calculationFormulaDescriptor;
		
		[GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<IEcucParameterDerivationFormula> CalculationFormula
		{
			get
			{
				calculationFormulaDescriptor = calculationFormulaDescriptor ?? new CreateablePropertyDescriptor<IEcucParameterDerivationFormula, EcucParameterDerivationFormula>();
				if (!calculationFormulaDescriptor.IsInitialized)
				{
					calculationFormulaDescriptor.Initialize(this, CalculationFormulaStatic, 
						()=>
						{
							return new EcucParameterDerivationFormula(this);
						});
				}
				return calculationFormulaDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic CalculationFormulaStatic => EcucDerivationSpecificationStatic.CalculationFormula ?? (EcucDerivationSpecificationStatic.CalculationFormula = new PropertyDescriptorStatic("CalculationFormula"));

		#endregion
		#region EcucQuerys

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<IEcucQuery, EcucQuery> ecucQuerysDescriptor;
		
		[GeneratedCode("AR", "")]
		public ICreateableListDescriptor<IEcucQuery> EcucQuerys
		{
			get
			{
				ecucQuerysDescriptor = ecucQuerysDescriptor ?? new CreateableListDescriptor<IEcucQuery, EcucQuery>();
				if (!ecucQuerysDescriptor.IsInitialized)
				{
					ecucQuerysDescriptor.Initialize(this, EcucQuerysStatic, 
						()=>
						{
							return new EcucQuery(ElementNameHelper.CreateNewDefaultName(this, "EcucQuery"), this);
						});
				}
				return ecucQuerysDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic EcucQuerysStatic => EcucDerivationSpecificationStatic.EcucQuerys ?? (EcucDerivationSpecificationStatic.EcucQuerys = new ListDescriptorStatic("EcucQuerys"));

		#endregion
		#region InformalFormula

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateablePropertyDescriptor<IMlFormula, MlFormula> informalFormulaDescriptor;
		
		[GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<IMlFormula> InformalFormula
		{
			get
			{
				informalFormulaDescriptor = informalFormulaDescriptor ?? new CreateablePropertyDescriptor<IMlFormula, MlFormula>();
				if (!informalFormulaDescriptor.IsInitialized)
				{
					informalFormulaDescriptor.Initialize(this, InformalFormulaStatic, 
						()=>
						{
							return new MlFormula(this);
						});
				}
				return informalFormulaDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic InformalFormulaStatic => EcucDerivationSpecificationStatic.InformalFormula ?? (EcucDerivationSpecificationStatic.InformalFormula = new PropertyDescriptorStatic("InformalFormula"));

		#endregion

		#endregion


		#region Copy

		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new EcucDerivationSpecification(this, newOwner, copyProtocol);
		}

		#endregion
		
		#region ReadFromXml

		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			
			XElement childNode;

			if ((childNode = node.Element(node.Name.Namespace + "CALCULATION-FORMULA")) is not null)
			{
				if (CalculationFormula.Value is null)
				{
					CalculationFormula.SetNew(false);
				}
				((ARObject)CalculationFormula.Value).ReadFromXml(childNode, ref atElement, protocol);
			}
			else if (clearNonSplits && CalculationFormula.Value is not null)
			{
				CalculationFormula.Clear();
			}

			if ((childNode = node.Element(node.Name.Namespace + "ECUC-QUERYS")) is not null)
			{
				var dict = ReferrablesDictionary.InitializeReferrable(EcucQuerys);

				int indexInList = 0;
				foreach (XElement subNode in childNode.Elements(childNode.Name.Namespace + "ECUC-QUERY"))
				{
					string name = subNode.Element(subNode.Name.Namespace + "SHORT-NAME").Value;
					int indexInDict = 0;
					ARObject obj = dict.TryGetByKey(name, ref indexInDict);
					if (obj is null) // not known
					{
						obj = (ARObject)EcucQuerys.AddNew(false);
						((IIdentifiable)obj).Uuid.Set(null);
						dict.AddReferrable((IReferrable)obj);
					}
					((ARObject)obj).TouchedByXmlRead = true;
					((ARObject)obj).ReadFromXml(subNode, ref atElement, protocol);
					
					if (!EcucQuerys.IsDefaultSorting && indexInList != indexInDict)
					{
						if (EcucQuerys.TryMove((IEcucQuery)obj, indexInList))
						{
							dict.Move(indexInDict, indexInList);
						}
					}
					indexInList++;
				}
			}
			if (clearNonSplits)
			{
				XmlReaderHelper.DeleteUntouched(EcucQuerys, true);
			}

			if ((childNode = node.Element(node.Name.Namespace + "INFORMAL-FORMULA")) is not null)
			{
				if (InformalFormula.Value is null)
				{
					InformalFormula.SetNew(false);
				}
				((ARObject)InformalFormula.Value).ReadFromXml(childNode, ref atElement, protocol);
			}
			else if (clearNonSplits && InformalFormula.Value is not null)
			{
				InformalFormula.Clear();
			}
		}
		#endregion

		#region WriteToXml

		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if (CalculationFormula.Value != null)
			{
				if (writeNonSplits || (splitKeyList?.Contains(CalculationFormula) == true))
				{
					writer.WriteStartElement("CALCULATION-FORMULA");
					CalculationFormula.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
			if (EcucQuerys.Count() > 0 && writeNonSplits)
			{
				writer.WriteStartElement("ECUC-QUERYS");
				foreach (var value in EcucQuerys)
				{
					writer.WriteStartElement("ECUC-QUERY");
					value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			if (InformalFormula.Value != null)
			{
				if (writeNonSplits || (splitKeyList?.Contains(InformalFormula) == true))
				{
					writer.WriteStartElement("INFORMAL-FORMULA");
					InformalFormula.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
		}
		#endregion

		#region Split API
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(CalculationFormula))
			{
				CalculationFormula.Clear();
			}
			if (!splitKeyList.Contains(EcucQuerys))
			{
				EcucQuerys.Clear();
			}
			if (!splitKeyList.Contains(InformalFormula))
			{
				InformalFormula.Clear();
			}
		}

		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}
			if (!splitKeyList.Contains("CALCULATION-FORMULA"))
			{
				if (node.Element(node.Name.Namespace + "CALCULATION-FORMULA") is not null)
				{
					return true;
				}
			}
			
			if (!splitKeyList.Contains("ECUC-QUERYS"))
			{
				if (node.Element(node.Name.Namespace + "ECUC-QUERYS") is { IsEmpty: false }) return true;
			}
			if (!splitKeyList.Contains("INFORMAL-FORMULA"))
			{
				if (node.Element(node.Name.Namespace + "INFORMAL-FORMULA") is not null)
				{
					return true;
				}
			}
			return false;
		}


		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
			{
				return true;
			}
			if (!splitKeyList.Contains(CalculationFormula))
			{
				if (CalculationFormula.Value != null)
				{
					return true;
				}
			}
			if (!splitKeyList.Contains(EcucQuerys))
			{
				if (EcucQuerys.Any()) return true;
			}
			if (!splitKeyList.Contains(InformalFormula))
			{
				if (InformalFormula.Value != null)
				{
					return true;
				}
			}
			return false;
		}
		#endregion
	}
}
