using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Linq;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.AUTOSAR;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration;
using torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.SystemDesk.DomainModel.SoftwareSystems;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
	[DataContract(IsReference = true), ContextIDAttribute(Context.SoftwareModels, 1000, 116)]
	public class BswExternalTriggerOccurredEvent : BswScheduleEvent, IBswExternalTriggerOccurredEvent
	{
		[GeneratedCode("AR", ""), DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
		private ARPropertyDescriptor<ITrigger> triggerRefDescriptor;

		protected override bool IsCompatibleTypeSpecific(IBswEvent event2)
		{
			IBswExternalTriggerOccurredEvent bswExternalTriggerOccurredEvent = (IBswExternalTriggerOccurredEvent)event2;
			if (TriggerRef.Value == null && bswExternalTriggerOccurredEvent.TriggerRef.Value == null)
			{
				return true;
			}
			if (TriggerRef.Value == null || bswExternalTriggerOccurredEvent.TriggerRef.Value == null)
			{
				return false;
			}
			return TriggerRef.Value == bswExternalTriggerOccurredEvent.TriggerRef.Value;
		}

		[GeneratedCode("AR", "")]
		public BswExternalTriggerOccurredEvent(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{
		}

		[GeneratedCode("AR", "")]
		private static string DefaultName => "BswExternalTriggerOccurredEvent";

		[GeneratedCode("AR", "")]
		public BswExternalTriggerOccurredEvent(string name, BaseElement owner)
			: base(name, owner)
		{
		}

		[GeneratedCode("AR", "")]
		protected BswExternalTriggerOccurredEvent(BswExternalTriggerOccurredEvent source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		[GeneratedCode("AR", "")]
		public IARPropertyDescriptor<ITrigger> TriggerRef
		{
			get
			{
				triggerRefDescriptor = triggerRefDescriptor ?? new ARPropertyDescriptor<ITrigger>();
				if (!triggerRefDescriptor.IsInitialized)
				{
					triggerRefDescriptor.Initialize(this, TriggerRefStatic, true);
				}
				return triggerRefDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic TriggerRefStatic
		{
			get
			{
				IPropertyDescriptorStatic obj = BswExternalTriggerOccurredEventStatic.TriggerRef;
				if (obj == null)
				{
					obj = new PropertyDescriptorStatic("TriggerRef");
					BswExternalTriggerOccurredEventStatic.TriggerRef = obj;
				}
				return obj;
			}
		}

		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new BswExternalTriggerOccurredEvent(this, newOwner, copyProtocol);
		}

		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			XElement xElement;
			if ((xElement = node.Element(node.Name.Namespace + "TRIGGER-REF")) != null)
			{
				TriggerRef.Set(XmlReaderHelper.ReadObjectReferenceContent(xElement, out var path, out var dest, out var keyOrder, out var id), path, dest, keyOrder, id);
			}
			else if (clearNonSplits && TriggerRef.Value != null)
			{
				TriggerRef.Clear();
			}
		}

		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
			FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if (string.IsNullOrEmpty(TriggerRef.AUTOSARReference.ExportInformation.Path) || (!writeNonSplits && (splitKeyList == null || !splitKeyList.Contains(TriggerRef))))
			{
				return;
			}
			XmlReaderHelper.WriteObjectReference(writer, TriggerRef.AUTOSARReference, "TRIGGER-REF");
		}

		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
		{
			splitKeyList.Add(ShortName);
			splitKeyList.Add(VariationPoint);
		}

		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(TriggerRef))
			{
				TriggerRef.Clear();
			}
		}

		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}
			if (!splitKeyList.Contains("TRIGGER-REF"))
			{
				return node.Element(node.Name.Namespace + "TRIGGER-REF") != null;
			}
			return false;
		}

		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
			{
				return true;
			}
			if (!splitKeyList.Contains(TriggerRef))
			{
				return TriggerRef.Value != null;
			}
			return false;
		}

		public static string ParseSplitKey(ARObject owner, XElement node)
		{
			string text = string.Empty;
			string text2 = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
			string text3 = text2;
			if (!string.IsNullOrEmpty(text2))
			{
				text = text3;
			}
			string text4 = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
			text3 = text4;
			if (!string.IsNullOrEmpty(text4))
			{
				text = text + "," + text3;
			}
			return text;
		}

		public override string SplitKey()
		{
			string text = string.Empty;
			if (!string.IsNullOrEmpty(base.ShortName.Value))
			{
				text = base.ShortName.Value;
			}
			string text2 = VariationPoint.Value?.ShortLabel.Value;
			string value = text2;
			if (!string.IsNullOrEmpty(text2))
			{
				text = text + "," + value;
			}
			return text;
		}

		protected override void DeleteNonSplitPropertiesSpecialHandling()
		{
			base.DeleteNonSplitPropertiesSpecialHandling();
			VariationPoint.Value?.DeleteNonSplitProperties();
		}

		protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
		{
			HashSet<IBaseDescriptor> hashSet = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
			if (VariationPoint.Value != null)
			{
				hashSet.Add(VariationPoint.Value.ShortLabel);
			}
			return hashSet;
		}
	}
}
