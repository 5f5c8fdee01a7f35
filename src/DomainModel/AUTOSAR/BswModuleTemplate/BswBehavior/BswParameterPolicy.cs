using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.SystemDesk.DomainModel;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
	#region Entity

	[DataContract(IsReference=true)]
	[ContextIDAttribute(Context.SoftwareModels, 1000, 208)]
	public class BswParameterPolicy : BswApiOptions, IBswParameterPolicy
	{
		#region Properties

		[GeneratedCode("AR", ""), DataMember(EmitDefaultValue = false, IsRequired = false, Order = (int.MaxValue - 3))]
		private ARPropertyDescriptor<IParameterDataPrototype> perInstanceParameterRefDescriptor;
		[GeneratedCode("AR", ""), DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

		#endregion

		[GeneratedCode("AR", "")]
		public BswParameterPolicy(global::torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement owner) : base(owner)
		{
		}

		[GeneratedCode("AR", "")]
		protected BswParameterPolicy(BswParameterPolicy source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		#region ISplitableElement members

		#region Element PerInstanceParameterRef

		[GeneratedCode("AR", "")]
		public IARPropertyDescriptor<IParameterDataPrototype> PerInstanceParameterRef
		{
			get
			{
				perInstanceParameterRefDescriptor = perInstanceParameterRefDescriptor ?? new ARPropertyDescriptor<IParameterDataPrototype>();
				if (!(perInstanceParameterRefDescriptor.IsInitialized)) { perInstanceParameterRefDescriptor.Initialize(this, PerInstanceParameterRefStatic, true); }
				return perInstanceParameterRefDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic PerInstanceParameterRefStatic
		{
			get
			{
				IPropertyDescriptorStatic propertyDescriptorStatic = (IPropertyDescriptorStatic) BswParameterPolicyStatic.PerInstanceParameterRef;
				if (propertyDescriptorStatic == null)
				{
					propertyDescriptorStatic = new PropertyDescriptorStatic("PerInstanceParameterRef");
					BswParameterPolicyStatic.PerInstanceParameterRef = (PropertyDescriptorStatic) propertyDescriptorStatic;
				}
				return propertyDescriptorStatic;
			}
		}

		#endregion

		#region Element VariationPoint

		[GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
		{
			get
			{
				variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
				if (!(variationPointDescriptor.IsInitialized)) { variationPointDescriptor.Initialize(this, VariationPointStatic, () => new global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint(this), true); }
				return variationPointDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic VariationPointStatic
		{
			get
			{
				IPropertyDescriptorStatic propertyDescriptorStatic = (IPropertyDescriptorStatic) BswParameterPolicyStatic.VariationPoint;
				if (propertyDescriptorStatic == null)
				{
					propertyDescriptorStatic = new PropertyDescriptorStatic("VariationPoint");
					BswParameterPolicyStatic.VariationPoint = (PropertyDescriptorStatic) propertyDescriptorStatic;
				}
				return propertyDescriptorStatic;
			}
		}

		#endregion

		#endregion ISplitableElement members

		#region Create and related methods

		#region Create for copy

		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) => new BswParameterPolicy(this, newOwner, copyProtocol);

		#endregion

		#endregion

		#region Read from XML

		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

			base.ReadFromXml(node, ref atElement,  protocol, clearNonSplits);

			XElement element;
			if ((element = node.Element(node.Name.Namespace + "PER-INSTANCE-PARAMETER-REF")) != null) 
			{
				PerInstanceParameterRef.Set(XmlReaderHelper.ReadObjectReferenceContent(element, out string path, out var dest, out uint? keyOrder, out var id), path, dest, keyOrder, id);
			}
			else if (clearNonSplits && PerInstanceParameterRef.Value != null)
			{
				PerInstanceParameterRef.Clear();
			}
			if ((element = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null) 
			{
				if (VariationPoint.Value == null) { VariationPoint.SetNew(false); }
				VariationPoint.Value.ReadFromXml(element, ref atElement,  protocol);
			}
			else if (clearNonSplits && VariationPoint.Value != null)
			{
				VariationPoint.Clear();
			}
		}

		#endregion

		#region Write to XML

		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
			splitKeyList = new HashSet<IBaseDescriptor>();
			FillSplitKeyList(splitKeyList);
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

			if (!(string.IsNullOrEmpty(PerInstanceParameterRef.AUTOSARReference.ExportInformation.Path)))
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(PerInstanceParameterRef)))
				{
					XmlReaderHelper.WriteObjectReference(writer, PerInstanceParameterRef.AUTOSARReference, "PER-INSTANCE-PARAMETER-REF");
				}
			}
			if (VariationPoint.Value != null)
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(VariationPoint)))
				{
					writer.WriteStartElement("VARIATION-POINT");
					VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
		}

		#endregion

		#region Non-split elements

		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
		{
			splitKeyList.Add(PerInstanceParameterRef);
			splitKeyList.Add(VariationPoint);
		}

		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			
			if (!(splitKeyList.Contains(PerInstanceParameterRef)))
			{
				PerInstanceParameterRef.Clear();
			}

			if (!(splitKeyList.Contains(VariationPoint)))
			{
				VariationPoint.Clear();
			}
		}

		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList)) { return true; }
			if ((!splitKeyList.Contains("PER-INSTANCE-PARAMETER-REF") && node.Element(node.Name.Namespace + "PER-INSTANCE-PARAMETER-REF") != null) 
				|| (!splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null) 
				)
			{
				return true;
			}
			return false;
		}

		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList)) { return true; }
			if ((!splitKeyList.Contains(PerInstanceParameterRef) && PerInstanceParameterRef.Value != null) 
				 || (!splitKeyList.Contains(VariationPoint) && VariationPoint.Value != null) 
				)
			{
				return true;
			}
			return false;
		}

		#endregion

		#region Splittable

		public static string ParseSplitKey(ARObject owner, XElement node)
		{
			var writtenObjects = "";

			if (!(string.IsNullOrEmpty(owner.ParseAbsoluteReferencePath(node.Element(node.Name.Namespace + "PER-INSTANCE-PARAMETER-REF"), null, null))))
			{
				if (!(string.IsNullOrEmpty(owner.ParseAbsoluteReferencePath(node.Element(node.Name.Namespace + "PER-INSTANCE-PARAMETER-REF"), null, null))))
				{
					writtenObjects += owner.ParseAbsoluteReferencePath(node.Element(node.Name.Namespace + "PER-INSTANCE-PARAMETER-REF"), null, null);
				}
			}

			var id = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
			if (!(string.IsNullOrEmpty(id)))
			{
				writtenObjects += ',' + id;
			}

			return writtenObjects;
		}

		public override string SplitKey()
		{
			var writtenObjects = "";

			if (!(string.IsNullOrEmpty(PerInstanceParameterRef.AUTOSARReference.AbsolutePath())))
			{
				if (!(string.IsNullOrEmpty(PerInstanceParameterRef.AUTOSARReference.AbsolutePath())))
				{
					writtenObjects += PerInstanceParameterRef.AUTOSARReference.AbsolutePath();
				}
			}

			var id = VariationPoint.Value?.ShortLabel.Value;
			if (!(string.IsNullOrEmpty(id)))
			{
				writtenObjects += ',' + id;
			}

			return writtenObjects;
		}

		protected override void DeleteNonSplitPropertiesSpecialHandling()
		{
			base.DeleteNonSplitPropertiesSpecialHandling();
			
			(VariationPoint.Value as ARObject)?.DeleteNonSplitProperties();
		}

		protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
		{			
			var value = (HashSet<IBaseDescriptor>) base.InternalReadableSplitKeyNotificationDescriptors();
			if (VariationPoint.Value != null) 
			{
				value.Add(VariationPoint.Value.ShortLabel);
			}
			return value;
		}

		#endregion
	}

	#endregion
}
