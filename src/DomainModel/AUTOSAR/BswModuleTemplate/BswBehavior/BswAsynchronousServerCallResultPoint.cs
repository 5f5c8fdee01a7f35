#pragma warning disable 1591
// ReSharper disable once CheckNamespace
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
  using System;
  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using System.Runtime.Serialization;
  using System.Xml.Linq;
  using torneTec.SystemDesk.DomainModel.EntityFoundation;
  using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
  using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

	/// <summary>
	/// Point at which a BSW module receives the result of an asynchronous server call.
	/// <para>Base classes: BswModuleCallPoint</para>
	/// </summary>
	[DataContract(IsReference = true)]
	[ContextID(Context.SoftwareModels, 1000, 191)]
	public class BswAsynchronousServerCallResultPoint: BswModuleCallPoint, IBswAsynchronousServerCallResultPoint
	{
		/// <summary>Backing field for <see cref="AsynchronousServerCallPointRef"/>.</summary>
		[GeneratedCode("AR", "7.0.0")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
		private ARPropertyDescriptor<IBswAsynchronousServerCallPoint> asynchronousServerCallPointRefDescriptor;

		/// <summary>
		/// Creates an instance with a default name below the given owner.
		/// </summary>
		[GeneratedCode("AR", "7.0.0")]
		public BswAsynchronousServerCallResultPoint(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{
		}

		[GeneratedCode("AR", "7.0.0")]
		private static string DefaultName
		{
			get { return nameof(BswAsynchronousServerCallResultPoint); }
		}

		/// <summary>
		/// Constructor for deserialization
		/// </summary>
		[GeneratedCode("AR", "7.0.0")]
		public BswAsynchronousServerCallResultPoint(string name, BaseElement owner) : base(name, owner)
		{
		}

		/// <summary>
		/// Special copy constructor
		/// </summary>
		[GeneratedCode("AR", "7.0.0")]
		protected BswAsynchronousServerCallResultPoint(BswAsynchronousServerCallResultPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
		{
		}

		/// <summary>
		/// Reference to the asynchronous server call point whose result is received here.
		/// </summary>
		[GeneratedCode("AR", "7.0.0")]
		public IARPropertyDescriptor<IBswAsynchronousServerCallPoint> AsynchronousServerCallPointRef
		{
			get
			{
				asynchronousServerCallPointRefDescriptor = asynchronousServerCallPointRefDescriptor ?? new ARPropertyDescriptor<IBswAsynchronousServerCallPoint>();
				if (!asynchronousServerCallPointRefDescriptor.IsInitialized)
				{
					asynchronousServerCallPointRefDescriptor.Initialize(this, AsynchronousServerCallPointRefStatic, true);
				}
				return asynchronousServerCallPointRefDescriptor;
			}
		}

		[GeneratedCode("AR", "7.0.0")]
		public static IPropertyDescriptorStatic AsynchronousServerCallPointRefStatic
		{
			get { return BswAsynchronousServerCallResultPointStatic.AsynchronousServerCallPointRef ?? (BswAsynchronousServerCallResultPointStatic.AsynchronousServerCallPointRef = new PropertyDescriptorStatic("AsynchronousServerCallPointRef")); }
		}

		[GeneratedCode("AR", "7.0.0")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new BswAsynchronousServerCallResultPoint(this, newOwner, copyProtocol);
		}

		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			XElement asynchronousServerCallPointRefNode;
			if ((asynchronousServerCallPointRefNode = node.Element(node.Name.Namespace + "ASYNCHRONOUS-SERVER-CALL-POINT-REF")) != null)
			{
				string path, dest;
				uint? keyOrder;
				string id;
				AsynchronousServerCallPointRef.Set(XmlReaderHelper.ReadObjectReferenceContent(asynchronousServerCallPointRefNode, out path, out dest, out keyOrder, out id), path, dest, keyOrder, id);
			}
			else
			{
				if (clearNonSplits && AsynchronousServerCallPointRef.Value != null)
				{
					AsynchronousServerCallPointRef.Clear();
				}
			}
		}

		[GeneratedCode("ARXML", "8.0.0")]
		public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
			FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if (!string.IsNullOrEmpty(AsynchronousServerCallPointRef.AUTOSARReference.ExportInformation.Path))
			{
				if (writeNonSplits || (splitKeyList?.Contains(AsynchronousServerCallPointRef) ?? false))
				{
					XmlReaderHelper.WriteObjectReference(writer, AsynchronousServerCallPointRef.AUTOSARReference, "ASYNCHRONOUS-SERVER-CALL-POINT-REF");
				}
			}
		}

		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
		{
			splitKeyList.Add(this.ShortName);
			splitKeyList.Add(VariationPoint);
		}

		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(AsynchronousServerCallPointRef))
			{
				AsynchronousServerCallPointRef.Clear();
			}
		}

		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}
			return !splitKeyList.Contains("ASYNCHRONOUS-SERVER-CALL-POINT-REF") && node.Element(node.Name.Namespace + "ASYNCHRONOUS-SERVER-CALL-POINT-REF") != null;
		}

		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
			{
				return true;
			}
			return !splitKeyList.Contains(AsynchronousServerCallPointRef) && AsynchronousServerCallPointRef.Value != null;
		}

		public static string ParseSplitKey(torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject owner, XElement node)
		{
			var key = string.Empty;
			string value;
			if (!string.IsNullOrEmpty(value = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value))
			{
				key += value;
			}
			if (!string.IsNullOrEmpty(value = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value))
			{
				key += "," + value;
			}
			return key;
		}

		public override string SplitKey()
		{
			var key = string.Empty;
			string value;
			if (!string.IsNullOrEmpty(value = this.ShortName.Value))
			{
				key += value;
			}
			if (!string.IsNullOrEmpty(value = VariationPoint.Value?.ShortLabel.Value))
			{
				key += "," + value;
			}
			return key;
		}

		protected override void DeleteNonSplitPropertiesSpecialHandling()
		{
			base.DeleteNonSplitPropertiesSpecialHandling();
			(VariationPoint.Value as torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)?.DeleteNonSplitProperties();
		}

		protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
		{
			var descriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
			if (VariationPoint.Value != null)
			{
				descriptors.Add(VariationPoint.Value.ShortLabel);
			}
			return descriptors;
		}
	}
}
#pragma warning restore 1591
