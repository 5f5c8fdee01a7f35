using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;



namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
	/// <summary/>
	[ContextID(Context.SoftwareModels, 1000, 156)]
	[DataContract(IsReference = true)]
	public abstract partial class EcucAbstractStringParamDefContent : ARObject, IEcucAbstractStringParamDefContent
	{
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		[GeneratedCode("AR", "")]
		private PrimitiveDescriptor<string> defaultValueBlueprintValueDescriptor;
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		[GeneratedCode("AR", "")]
		private PrimitiveDescriptor<string> defaultValueDescriptor;
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		[GeneratedCode("AR", "")]
		private PrimitiveDescriptor<Nullable<uint>> maxLengthDescriptor;
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		[GeneratedCode("AR", "")]
		private PrimitiveDescriptor<Nullable<uint>> minLengthDescriptor;
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		[GeneratedCode("AR", "")]
		private PrimitiveDescriptor<string> regularExpressionDescriptor;
		/// <summary/>
		[GeneratedCode("AR", "")]
		public EcucAbstractStringParamDefContent(BaseElement owner)
			: base(owner)
		{
		}

		/// <summary/>
		[GeneratedCode("AR", "")]
		protected EcucAbstractStringParamDefContent(EcucAbstractStringParamDefContent source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}
		/// <summary/>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<string> DefaultValueBlueprintValue
		{
			get 
			{ 
				if (defaultValueBlueprintValueDescriptor == null)
				{
					defaultValueBlueprintValueDescriptor = new PrimitiveDescriptor<string>();
				}
				if (!defaultValueBlueprintValueDescriptor.IsInitialized)
				{
					defaultValueBlueprintValueDescriptor.Initialize(this, DefaultValueBlueprintValueStatic, true, false, null);
				}
				return defaultValueBlueprintValueDescriptor;
			}
		}

		/// <summary/>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic DefaultValueBlueprintValueStatic
		{
			get
			{
				IPrimitiveDescriptorStatic ret = EcucAbstractStringParamDefContentStatic.DefaultValueBlueprintValue;
				if (ret == null)
				{
					ret = new PrimitiveDescriptorStatic("DefaultValueBlueprintValue");
					EcucAbstractStringParamDefContentStatic.DefaultValueBlueprintValue = ret;
				}
				return ret;
			}
		}
		/// <summary/>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<string> DefaultValue
		{
			get 
			{ 
				if (defaultValueDescriptor == null)
				{
					defaultValueDescriptor = new PrimitiveDescriptor<string>();
				}
				if (!defaultValueDescriptor.IsInitialized)
				{
					defaultValueDescriptor.Initialize(this, DefaultValueStatic, true, false, null);
				}
				return defaultValueDescriptor;
			}
		}

		/// <summary/>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic DefaultValueStatic
		{
			get
			{
				IPrimitiveDescriptorStatic ret = EcucAbstractStringParamDefContentStatic.DefaultValue;
				if (ret == null)
				{
					ret = new PrimitiveDescriptorStatic("DefaultValue");
					EcucAbstractStringParamDefContentStatic.DefaultValue = ret;
				}
				return ret;
			}
		}
		/// <summary/>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<Nullable<uint>> MaxLength
		{
			get 
			{ 
				if (maxLengthDescriptor == null)
				{
					maxLengthDescriptor = new PrimitiveDescriptor<Nullable<uint>>();
				}
				if (!maxLengthDescriptor.IsInitialized)
				{
					maxLengthDescriptor.Initialize(this, MaxLengthStatic, true, false, null);
				}
				return maxLengthDescriptor;
			}
		}

		/// <summary/>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic MaxLengthStatic
		{
			get
			{
				IPrimitiveDescriptorStatic ret = EcucAbstractStringParamDefContentStatic.MaxLength;
				if (ret == null)
				{
					ret = new PrimitiveDescriptorStatic("MaxLength");
					EcucAbstractStringParamDefContentStatic.MaxLength = ret;
				}
				return ret;
			}
		}
		/// <summary/>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<Nullable<uint>> MinLength
		{
			get 
			{ 
				if (minLengthDescriptor == null)
				{
					minLengthDescriptor = new PrimitiveDescriptor<Nullable<uint>>();
				}
				if (!minLengthDescriptor.IsInitialized)
				{
					minLengthDescriptor.Initialize(this, MinLengthStatic, true, false, null);
				}
				return minLengthDescriptor;
			}
		}

		/// <summary/>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic MinLengthStatic
		{
			get
			{
				IPrimitiveDescriptorStatic ret = EcucAbstractStringParamDefContentStatic.MinLength;
				if (ret == null)
				{
					ret = new PrimitiveDescriptorStatic("MinLength");
					EcucAbstractStringParamDefContentStatic.MinLength = ret;
				}
				return ret;
			}
		}
		/// <summary/>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<string> RegularExpression
		{
			get 
			{ 
				if (regularExpressionDescriptor == null)
				{
					regularExpressionDescriptor = new PrimitiveDescriptor<string>();
				}
				if (!regularExpressionDescriptor.IsInitialized)
				{
					regularExpressionDescriptor.Initialize(this, RegularExpressionStatic, true, false, null);
				}
				return regularExpressionDescriptor;
			}
		}

		/// <summary/>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic RegularExpressionStatic
		{
			get
			{
				IPrimitiveDescriptorStatic ret = EcucAbstractStringParamDefContentStatic.RegularExpression;
				if (ret == null)
				{
					ret = new PrimitiveDescriptorStatic("RegularExpression");
					EcucAbstractStringParamDefContentStatic.RegularExpression = ret;
				}
				return ret;
			}
		}

		/// <summary>
		/// Reads the element specific attributes and elements from the xml node.
		/// </summary>
		/// <param name="node">The xml node of this element.</param>
		/// <param name="atElement">Index of the current polymorph sub type.</param>
		/// <param name="protocol">The read protocol to be used to report any occured error. In addition it contains all persisted name spaces as read from the xml.</param>
		/// <param name="clearNonSplits">Determine if not splitable elements have to be clear in case a new element is added to an existing split.</param>
		/// <remarks>This method is a callback of the framework which must not be called.</remarks>
		[GeneratedCode("AR", "")]
		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			XAttribute attribute;
			attribute = node.Element(node.Name.Namespace + "DEFAULT-VALUE")?.Attribute("BLUEPRINT-VALUE");
			if (attribute != null)
			{
				this.DefaultValueBlueprintValue.Set((string)attribute);
			}
			else if (clearNonSplits)
			{
				this.DefaultValueBlueprintValue.Set(null);
			}
			{
				XElement childElement = node.Element(node.Name.Namespace+"DEFAULT-VALUE"); 
				if (childElement != null)
				{
					attribute = childElement.Attribute("BLUEPRINT-VALUE");
					if (attribute != null)
					{
						this.DefaultValueBlueprintValue.Set((string)attribute);
					}
					else if (clearNonSplits)
					{
						this.DefaultValueBlueprintValue.Set(null);
					}
					this.DefaultValue.Set(childElement.Value == string.Empty ? null : childElement.Value);
				}
				else if (clearNonSplits)
				{
					this.DefaultValue.Set(null); 
				}
			}
			{
				XElement childElement = node.Element(node.Name.Namespace+"MAX-LENGTH");
				if (childElement != null)
				{
					this.MaxLength.Set(XmlReaderHelper.ReadCustomUInt(childElement, this));
				}
				else if (clearNonSplits)
				{
					this.MaxLength.Set(null);
				}
			}
			{
				XElement childElement = node.Element(node.Name.Namespace+"MIN-LENGTH");
				if (childElement != null)
				{
					this.MinLength.Set(XmlReaderHelper.ReadCustomUInt(childElement, this));
				}
				else if (clearNonSplits)
				{
					this.MinLength.Set(null);
				}
			}
			{
				XElement childElement = node.Element(node.Name.Namespace+"REGULAR-EXPRESSION");
				if (childElement != null)
				{
					this.RegularExpression.Set(childElement.Value == string.Empty ? null : childElement.Value);
				}
				else if (clearNonSplits)
				{
					this.RegularExpression.Set(null);
				}
			}
		}

		/// <summary>
		/// In order to support split elements a derived class has to overwrite this method
		/// and evaluate the split key info.
		/// </summary>
		/// <param name="writer">The xml writer to write this element to.</param>
		/// <param name="autosarProjectFile">The Autosar project file the xml writer is targeting at.</param>
		/// <param name="writeNonSplits">Flag if base element and all not splittable members have to be serialized. 
		/// True can be interpreted as the base element is unsplit or the base element and its unsplit members belong to the target.</param>
		/// <param name="splitKeyList">The list of all keys to be serialized or null in case of writing out all keys.</param>
		/// <remarks>This method is a callback of the framework which must not be called.</remarks>
		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.DefaultValue))) 
			{
				if (!string.IsNullOrEmpty(this.DefaultValueBlueprintValue.Value))
				{
					writer.WriteStartElement("DEFAULT-VALUE");
					if (!string.IsNullOrEmpty(this.DefaultValueBlueprintValue.Value))
					{
						writer.WriteAttributeString("BLUEPRINT-VALUE", this.DefaultValueBlueprintValue.Value);
					}
					writer.WriteString(this.DefaultValue.Value); 
					writer.WriteEndElement();
				}
				else 
				{
					if (!string.IsNullOrEmpty(this.DefaultValue.Value))
					{
						writer.WriteElementString("DEFAULT-VALUE", this.DefaultValue.Value);
					}
				}
			}
			if (this.MaxLength.Value.HasValue && writeNonSplits)
			{
				writer.WriteElementString("MAX-LENGTH", this.MaxLength.Value.Value.ToString(NumberFormatInfo.InvariantInfo)); 
			}
			if (this.MinLength.Value.HasValue && writeNonSplits)
			{
				writer.WriteElementString("MIN-LENGTH", this.MinLength.Value.Value.ToString(NumberFormatInfo.InvariantInfo)); 
			}
			if (!string.IsNullOrEmpty(this.RegularExpression.Value)) 
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.RegularExpression))) 
				{
					writer.WriteElementString("REGULAR-EXPRESSION", this.RegularExpression.Value); 
				}
			}
		}
	}
}
