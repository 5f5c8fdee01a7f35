using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using CodeDom = System.CodeDom;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
	/// <summary>
	/// A BSW Scheduler will execute a BswSchedulableObject cyclically according to a Period value configured in the BswTimingEvent. It will be activated according to the startOnEvent setting in the BswSchedulableObject.
	/// </summary>
	[DataContract(IsReference = true)]
	[ContextID(Context.SoftwareModels, 1000, 120)]
	public class BswTimingEvent : BswScheduleEvent, IBswTimingEvent
	{
		[CodeDom.Compiler.GeneratedCode("AR", "")]
		public BswTimingEvent(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{
		}

		[CodeDom.Compiler.GeneratedCode("AR", "")]
		private static string DefaultName
		{
			get { return "BswTimingEvent"; }
		}

		[CodeDom.Compiler.GeneratedCode("AR", "")]
		public BswTimingEvent(string name, BaseElement owner)
			: base(name, owner)
		{
		}

		[CodeDom.Compiler.GeneratedCode("AR", "")]
		protected BswTimingEvent(BswTimingEvent source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		protected override bool IsCompatibleTypeSpecific(IBswEvent event2)
		{
			return Period.Value == ((IBswTimingEvent) event2).Period.Value;
		}

		#region BaseElementAbstraction implementation

		#region PeriodAbstraction implementation

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		[CodeDom.Compiler.GeneratedCode("AR", "")]
		private PrimitiveDescriptor<double?> periodDescriptor;

		/// <summary>
		/// The Period is the value in seconds that defines the recurrence of the BswTimingEvent
		/// </summary>
		[CodeDom.Compiler.GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<double?> Period
		{
			get
			{
				periodDescriptor = periodDescriptor ?? new PrimitiveDescriptor<double?>();

				if (!periodDescriptor.IsInitialized)
				{
					periodDescriptor.Initialize(this, PeriodStatic, true, false);
				}

				return periodDescriptor;
			}
		}

		/// <summary>
		/// The Period is the value in seconds that defines the recurrence of the BswTimingEvent
		/// </summary>
		[CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic PeriodStatic
		{
			get
			{
				var result = BswTimingEventStatic.Period;
				if (result != null) return result;
				result = new PrimitiveDescriptorStatic("Period");
				BswTimingEventStatic.Period = result;
				return result;
			}
		}

		#endregion

		#endregion

		#region BaseElement implementation

		[CodeDom.Compiler.GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new BswTimingEvent(this, newOwner, copyProtocol);
		}

		#endregion
		#region Xml

		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

			XElement xelement;

			if ((xelement = node.Element(node.Name.Namespace + "PERIOD")) != null)
			{
				Period.Set(XmlReaderHelper.ReadCustomDouble(xelement, this));
			}
			else
			{
				if (clearNonSplits)
				{
					Period.Set(default(double?));
				}
			}
		}

		[CodeDom.Compiler.GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
			splitKeyList = new HashSet<IBaseDescriptor>();
			FillSplitKeyList(splitKeyList);
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

			if (Period.Value != null && writeNonSplits)
			{
				writer.WriteElementString("PERIOD", XmlReaderHelper.GetCustomDoubleString(Period.Value.Value));
			}
		}

		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
		{
			splitKeyList.Add(ShortName);
			splitKeyList.Add(VariationPoint);
		}

		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);

			if (!splitKeyList.Contains(Period))
			{
				Period.Set(default(double?));
			}
		}

		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}

			return (!splitKeyList.Contains("PERIOD") && node.Element(node.Name.Namespace + "PERIOD") != null);
		}

		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
			{
				return true;
			}

			if (!splitKeyList.Contains(Period))
			{
				return (Period.Value != null);
			}

			return false;
		}

		public new static string ParseSplitKey(ARObject owner, XElement node)
		{
			string result = string.Empty;
			string text;

			if (!string.IsNullOrEmpty(text = node.Element(node.Name.Namespace + "SHORT-NAME") ?. Value))
			{
				result = text;
			}

			if (!string.IsNullOrEmpty(text = node.Element(node.Name.Namespace + "VARIATION-POINT") ?. Element(node.Name.Namespace + "SHORT-LABEL") ?. Value))
			{
				result = result + "," + text;
			}

			return result;
		}

		public override string SplitKey()
		{
			string result = string.Empty;
			string text;

			if (!string.IsNullOrEmpty(text = ShortName.Value))
			{
				result = text;
			}

			if (!string.IsNullOrEmpty(text = VariationPoint.Value?.ShortLabel.Value))
			{
				result = result + "," + text;
			}

			return result;
		}

		protected override void DeleteNonSplitPropertiesSpecialHandling()
		{
			base.DeleteNonSplitPropertiesSpecialHandling();

			VariationPoint.Value?.DeleteNonSplitProperties();
		}

		protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
		{
			var descriptors = (HashSet<IBaseDescriptor>) base.InternalReadableSplitKeyNotificationDescriptors();

			if (VariationPoint.Value != null)
			{
				descriptors.Add(VariationPoint.Value.ShortLabel);
			}

			return descriptors;
		}

		#endregion
	}
}
