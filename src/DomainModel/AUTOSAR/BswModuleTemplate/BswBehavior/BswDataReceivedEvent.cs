using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
	[DataContract(IsReference=true)]
	[ContextID(Context.SoftwareModels, 1000, 197)]
	public class BswDataReceivedEvent : BswScheduleEvent, IBswDataReceivedEvent
	{
	    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue-3)]
	    [GeneratedCode("AR", "")]
	    private ARPropertyDescriptor<IVariableDataPrototype> dataRefDescriptor;
		protected override bool IsCompatibleTypeSpecific(IBswEvent event2)
		{
			var otherEvent = (IBswDataReceivedEvent)event2;
		
			if (DataRef.Value == null && otherEvent.DataRef.Value == null) 
			{
				return true;
			}
		
			if (DataRef.Value == null || otherEvent.DataRef.Value == null) 
			{ 
				return false; 
			} 
		
		
			if (DataRef.Value != otherEvent.DataRef.Value) 
			{ 
				return false; 
			} 
		
			return true;
		}
		[GeneratedCode("AR", "")]
		public BswDataReceivedEvent(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{
		}
		[GeneratedCode("AR", "")]
		private static string DefaultName
		{
			get
			{
				return "BswDataReceivedEvent";
			}
		}
		[GeneratedCode("AR", "")]
		public BswDataReceivedEvent(string name, BaseElement owner) : base(name, owner)
		{
		}
		[GeneratedCode("AR", "")]
		protected BswDataReceivedEvent(BswDataReceivedEvent source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
		{
		}
		[GeneratedCode("AR", "")]
		public IARPropertyDescriptor<IVariableDataPrototype> DataRef
		{
			get
			{
				dataRefDescriptor = dataRefDescriptor ?? new ARPropertyDescriptor<IVariableDataPrototype>();
				if (!dataRefDescriptor.IsInitialized)
				{
					dataRefDescriptor.Initialize(this, DataRefStatic, true, false, false, false, null, null);
				}
				return dataRefDescriptor;
			}
		}
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic DataRefStatic
		{
			get
			{
				IPropertyDescriptorStatic dataRef = BswDataReceivedEventStatic.DataRef;
				if (dataRef == null)
				{
					dataRef = new PropertyDescriptorStatic("DataRef");
					BswDataReceivedEventStatic.DataRef = dataRef;
				}
				return dataRef;
			}
		}
		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new BswDataReceivedEvent(this, newOwner, copyProtocol);
		}
		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			XElement xElement4;
			if ((xElement4 = node.Element(node.Name.Namespace + "DATA-REF")) != null)
			{
				string path;
                string dest;
                uint? keyOrder;
                string id;
				DataRef.Set(XmlReaderHelper.ReadObjectReferenceContent(xElement4, out path, out dest, out keyOrder, out id), path, dest, keyOrder, id);
				return;
			}
			if (clearNonSplits && DataRef.Value != null)
			{
				DataRef.Clear();
			}
		}
		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            splitKeyList = new HashSet<IBaseDescriptor>();
            FillSplitKeyList(splitKeyList);
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (!string.IsNullOrEmpty(DataRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(DataRef)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, DataRef.AUTOSARReference, "DATA-REF");
                }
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
            if (!splitKeyList.Contains(DataRef))
            {
                DataRef.Clear();
            }
        }
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains("DATA-REF") && node.Element(node.Name.Namespace + "DATA-REF") != null)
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
            if (!splitKeyList.Contains(DataRef) && DataRef.Value != null)
            {
                return true;
            }
            return false;
        }
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string text = string.Empty;
            string text2 = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if (!string.IsNullOrEmpty(text2))
            {
                text = text2;
            }
            string text3 = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if (!string.IsNullOrEmpty(text3))
            {
                text = text + "," + text3;
            }
            return text;
        }
        public override string SplitKey()
        {
            string text = string.Empty;
            if (!string.IsNullOrEmpty(ShortName.Value))
            {
                text = ShortName.Value;
            }
            string text2 = VariationPoint.Value?.ShortLabel.Value;
            if (!string.IsNullOrEmpty(text2))
            {
                text = text + "," + text2;
            }
            return text;
        }
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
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
