using System.Collections.Generic;
using System.CodeDom.Compiler;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using System.Xml.Linq;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using System.Xml;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using System.Runtime.Serialization;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
	[DataContractAttribute(IsReference=true)]
	[ContextIDAttribute(Context.SoftwareModels, 1000, 219)]
	public class BswPerInstanceMemoryPolicy : BswApiOptions, IBswPerInstanceMemoryPolicy
	{
		[GeneratedCode("AR", "")]
		[DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order = int.MaxValue - 3)]
		private ARPropertyDescriptor<IVariableDataPrototype> arTypedPerInstanceMemoryRefDescriptor;

		[GeneratedCode("AR", "")]
		[DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
		private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

		[GeneratedCode("AR", "")]
		public BswPerInstanceMemoryPolicy(BaseElement owner) : 
				base(owner)
		{
		}

		/// <summary>
		/// Initializes a new instance of type <see cref="T:torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.BswPerInstanceMemoryPolicy" /> as copy from 
		///  a given instance.
		/// </summary>
		/// <param name="source">Source instance.</param>
		/// <param name="newOwner">New owner</param>
		/// <param name="copyProtocol">Instance of <see cref="T:torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ICopyProtocol" /></param>
		[GeneratedCode("AR", "")]
		protected BswPerInstanceMemoryPolicy(BswPerInstanceMemoryPolicy source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: 
				base(source, newOwner, copyProtocol)
		{
		}

		/// <remarks>Represents the reference to the typed per instance memory</remarks>
		[GeneratedCode("AR", "")]
		public IARPropertyDescriptor<IVariableDataPrototype> ArTypedPerInstanceMemoryRef
		{
			[GeneratedCode("AR", "")]
			get
			{
				this.arTypedPerInstanceMemoryRefDescriptor = (this.arTypedPerInstanceMemoryRefDescriptor) ?? (new ARPropertyDescriptor<IVariableDataPrototype>());
				if ( ! this.arTypedPerInstanceMemoryRefDescriptor.IsInitialized)

					this.arTypedPerInstanceMemoryRefDescriptor.Initialize(this, BswPerInstanceMemoryPolicy.ArTypedPerInstanceMemoryRefStatic, true, false, false, false, null, null);
				return this.arTypedPerInstanceMemoryRefDescriptor;
			}
		}

		/// <remarks>Represents the reference to the typed per instance memory</remarks>
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic ArTypedPerInstanceMemoryRefStatic
		{
			[GeneratedCode("AR", "")]
			get
			{
				IPropertyDescriptorStatic arTypedPerInstanceMemoryRef = BswPerInstanceMemoryPolicyStatic.ArTypedPerInstanceMemoryRef;
				if (arTypedPerInstanceMemoryRef == null)
				{
					arTypedPerInstanceMemoryRef = new PropertyDescriptorStatic("ArTypedPerInstanceMemoryRef");
					BswPerInstanceMemoryPolicyStatic.ArTypedPerInstanceMemoryRef = arTypedPerInstanceMemoryRef;
				}
				return arTypedPerInstanceMemoryRef;
			}
		}

		/// <remarks>Represents a logically grouped set of data that can 
		///  be configured to either appear in the final source code of a component or not.</remarks>
		[GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
		{
			[GeneratedCode("AR", "")]
			get
			{
				this.variationPointDescriptor = (this.variationPointDescriptor) ?? (new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>());
				if ( ! this.variationPointDescriptor.IsInitialized)
					this.variationPointDescriptor.Initialize(this, BswPerInstanceMemoryPolicy.VariationPointStatic, () => new VariationPoint(this), true, false, null, null);
				return this.variationPointDescriptor;
			}
		}

		/// <remarks>Represents a logically grouped set of data that can 
		///  be configured to either appear in the final source code of a component or not.</remarks>
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic VariationPointStatic
		{
			[GeneratedCode("AR", "")]
			get
			{
				IPropertyDescriptorStatic variationPoint = BswPerInstanceMemoryPolicyStatic.VariationPoint;
				if (variationPoint == null)
				{
					variationPoint = new PropertyDescriptorStatic("VariationPoint");
					BswPerInstanceMemoryPolicyStatic.VariationPoint = variationPoint;
				}
				return variationPoint;
			}
		}

		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new BswPerInstanceMemoryPolicy(this, newOwner, copyProtocol);
		}

		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			XElement arTypedPerInstanceMemoryRef;
			if ((arTypedPerInstanceMemoryRef = node.Element(node.Name.Namespace + "AR-TYPED-PER-INSTANCE-MEMORY-REF")) != null)
			{
				ArTypedPerInstanceMemoryRef.Set(XmlReaderHelper.ReadObjectReferenceContent(arTypedPerInstanceMemoryRef, out string path, out string dest, out uint? keyOrder, out string id), path, dest, keyOrder, id);
			}
			else if (clearNonSplits && ArTypedPerInstanceMemoryRef.Value != null)
				ArTypedPerInstanceMemoryRef.Clear();
			XElement variationPoint;
			if ((variationPoint = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
			{
				if (VariationPoint.Value == null)
					this.VariationPoint.SetNew(false);
				((ARObject)VariationPoint.Value).ReadFromXml(variationPoint, ref atElement, protocol, true);
			}
			else if (clearNonSplits && VariationPoint.Value != null)
				VariationPoint.Clear();
		}

		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			writeNonSplits = (autosarProjectFile == null || ((ISplitCarrier)this).MainSplitCarrierRef.Value == autosarProjectFile) || ! ((ISplittable)this).IsSplitable;
			splitKeyList = new HashSet<IBaseDescriptor>();
			this.FillSplitKeyList(splitKeyList);
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if ( ! string.IsNullOrEmpty(this.ArTypedPerInstanceMemoryRef.AUTOSARReference.ExportInformation.Path))
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.ArTypedPerInstanceMemoryRef)))
					XmlReaderHelper.WriteObjectReference(writer, this.ArTypedPerInstanceMemoryRef.AUTOSARReference, "AR-TYPED-PER-INSTANCE-MEMORY-REF");
			}
			if (((IPropertyDescriptor<IVariationPoint>)this.VariationPoint).Value != null)
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.VariationPoint)))
				{
					writer.WriteStartElement("VARIATION-POINT");
					((IPropertyDescriptor<IVariationPoint>)this.VariationPoint).Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
		}

		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
		{
			splitKeyList.Add(this.ArTypedPerInstanceMemoryRef);
			splitKeyList.Add(this.VariationPoint);
		}

		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if ( ! splitKeyList.Contains(this.ArTypedPerInstanceMemoryRef))
			{
				ArTypedPerInstanceMemoryRef.Clear();
			}
			if ( ! splitKeyList.Contains(this.VariationPoint))
			{
				VariationPoint.Clear();
			}
		}

		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
				return true;
			if ((( ! splitKeyList.Contains("AR-TYPED-PER-INSTANCE-MEMORY-REF")) && node.Element(node.Name.Namespace + "AR-TYPED-PER-INSTANCE-MEMORY-REF") != null) || (( ! splitKeyList.Contains("VARIATION-POINT")) && node.Element(node.Name.Namespace + "VARIATION-POINT") != null))
				return true;
			return false;
		}

		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
				return true;
			if (( ! splitKeyList.Contains(this.ArTypedPerInstanceMemoryRef)) && ArTypedPerInstanceMemoryRef.Value != null
												|| ( ! splitKeyList.Contains(this.VariationPoint)) && VariationPoint.Value != null)
				return true;
			return false;
		}

		public static string ParseSplitKey(ARObject owner, XElement node)
		{
			string splitKey = string.Empty;
			string splitSubValue;
			if ( ! string.IsNullOrEmpty(splitSubValue = owner.ParseAbsoluteReferencePath(node.Element(node.Name.Namespace + "AR-TYPED-PER-INSTANCE-MEMORY-REF"))))
			{
				splitKey = splitSubValue;
			}
			if ( ! string.IsNullOrEmpty(splitSubValue = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value))
			{
				splitKey += "," + splitSubValue;
			}
			return splitKey;
		}

		public override string SplitKey()
		{
			string splitKey = string.Empty;
			string splitSubValue;
			if ( ! string.IsNullOrEmpty(splitSubValue = this.ArTypedPerInstanceMemoryRef.AUTOSARReference.AbsolutePath()))
			{
				splitKey = splitSubValue;
			}
			if ( ! string.IsNullOrEmpty(splitSubValue = (( ! string.IsNullOrEmpty(VariationPoint.Value?.ShortLabel.Value)) ? VariationPoint.Value.ShortLabel.Value : string.Empty)))
			{
				splitKey += "," + splitSubValue;
			}
			return splitKey;
		}

		protected override void DeleteNonSplitPropertiesSpecialHandling()
		{
			base.DeleteNonSplitPropertiesSpecialHandling();
			((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
		}

		protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
		{
			HashSet<IBaseDescriptor> descriptorList = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
			if ((VariationPoint.Value != null))
				descriptorList.Add(VariationPoint.Value.ShortLabel);
			return descriptorList;
		}
	}
}
