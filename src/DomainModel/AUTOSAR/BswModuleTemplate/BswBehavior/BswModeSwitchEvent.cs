using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswOverview;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    [DataContract(IsReference = true)]
    [ContextIDAttribute(Context.SoftwareModels, 1000, 118)]
    public class BswModeSwitchEvent : BswScheduleEvent, IBswModeSwitchEvent
    {
        #region private variables
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<ModeActivationKindEnum> activationDescriptor = null;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IModeInBswModuleDescriptionInstanceRef, ModeInBswModuleDescriptionInstanceRef> modeIrefsDescriptor = null;
        #endregion
        #region Compatibility
        protected override bool IsCompatibleTypeSpecific(IBswEvent event2)
        {
            BswModeSwitchEvent other = (BswModeSwitchEvent)event2;
            if (Activation.Value != other.Activation.Value || ModeIrefs.Count != other.ModeIrefs.Count)
            {
                return false;
            }
            IModeInBswModuleDescriptionInstanceRef[] ownIrefs = ModeIrefs.ToArray();
            IModeInBswModuleDescriptionInstanceRef[] otherIrefs = other.ModeIrefs.ToArray();
            for (int index = 0; index < ownIrefs.Length; index++)
            {
                IModeInBswModuleDescriptionInstanceRef ownIref = ownIrefs[index];
                IModeInBswModuleDescriptionInstanceRef otherIref = otherIrefs[index];
                if (ownIref.ContextModeDeclarationGroupRef.Value != otherIref.ContextModeDeclarationGroupRef.Value
                    || ownIref.TargetModeRef.Value != otherIref.TargetModeRef.Value)
                {
                    return false;
                }
            }
            return true;
        }
        #endregion
        #region Instantiation Constructors
        [GeneratedCode("AR", "")]
        public BswModeSwitchEvent(BaseElement owner)
        	: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }
        #endregion
        #region DefaultName getter
        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
        	get
        	{
        		return "BswModeSwitchEvent";
        	}
        }
        #endregion
        #region Named Constructor
        [GeneratedCode("AR", "")]
        public BswModeSwitchEvent(string name, BaseElement owner) : base(name, owner)
        {
        }
        #endregion
        #region Copy Constructor
        [GeneratedCode("AR", "")]
        protected BswModeSwitchEvent(BswModeSwitchEvent source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base((BswScheduleEvent)source, newOwner, copyProtocol)
        {
        }
        #endregion
        #region ISwitchEvent getters
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<ModeActivationKindEnum> Activation
        {
        	get
        	{
        	    activationDescriptor = activationDescriptor ?? new PrimitiveDescriptor<ModeActivationKindEnum>();
        		if (!activationDescriptor.IsInitialized)
        		{
        			activationDescriptor.Initialize(this, ActivationStatic, true, false);
        		}
        		return activationDescriptor;
        	}
        }
        #region ISwitchEvent Static getters
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ActivationStatic
        {
        	get
        	{
        		IPrimitiveDescriptorStatic descriptorStatic = BswModeSwitchEventStatic.Activation;
        		if (descriptorStatic == null)
        		{
        			descriptorStatic = new PrimitiveDescriptorStatic("Activation");
        			BswModeSwitchEventStatic.Activation = descriptorStatic;
        		}
        		return descriptorStatic;
        	}
        }
        #endregion
        #endregion
        #region IBswModeSwitchEvent getters
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IModeInBswModuleDescriptionInstanceRef> ModeIrefs
        {
        	get
        	{
        	    modeIrefsDescriptor = modeIrefsDescriptor ?? new CreateableListDescriptor<IModeInBswModuleDescriptionInstanceRef, ModeInBswModuleDescriptionInstanceRef>();
        		if (!modeIrefsDescriptor.IsInitialized)
        		{
        			modeIrefsDescriptor.Initialize(this, ModeIrefsStatic, () => new ModeInBswModuleDescriptionInstanceRef(this), true, 0, 2, true);
        		}
        		return modeIrefsDescriptor;
        	}
        }
        #region IBswModeSwitchEvent Static getters
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ModeIrefsStatic
        {
        	get
        	{
        		IListDescriptorStatic descriptorStatic = BswModeSwitchEventStatic.ModeIrefs;
        		if (descriptorStatic == null)
        		{
        			descriptorStatic = new ListDescriptorStatic("ModeIrefs");
        			BswModeSwitchEventStatic.ModeIrefs = descriptorStatic;
        		}
        		return descriptorStatic;
        	}
        }
        #endregion
        #endregion
        #region CreateCopy
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
        	return new BswModeSwitchEvent(this, newOwner, copyProtocol);
        }
        #endregion
        #region Deserialization
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            {
            XElement elem = node.Element(node.Name.Namespace + "ACTIVATION");
            if (elem != null)
            {
                switch (elem.Value)
                {
                    case "ON-ENTRY":
                        Activation.Set(ModeActivationKindEnum.ON_ENTRY);
                        break;
                    case "ON-EXIT":
                        Activation.Set(ModeActivationKindEnum.ON_EXIT);
                        break;
                    case "ON-TRANSITION":
                        Activation.Set(ModeActivationKindEnum.ON_TRANSITION);
                        break;

                }
            }
            else if (clearNonSplits)
            {
                Activation.Set(ModeActivationKindEnum._UNKNOWN_);
            }
            }

            {
            XElement elem = node.Element(node.Name.Namespace + "MODE-IREFS");
            int _index_ = 0;
            if (elem != null)
            {
            	_index_ = (clearNonSplits) ? 0 : ModeIrefs.Count;
                foreach (XElement listElem in elem.Elements(elem.Name.Namespace + "MODE-IREF"))
                {
                    if (ModeIrefs.Count == _index_)
                    {
                    	((ModeInBswModuleDescriptionInstanceRef)ModeIrefs.AddNew(false)).ReadFromXml(listElem, ref atElement, protocol, true);
                    }
                    else
                    {
                    	((ModeInBswModuleDescriptionInstanceRef)ModeIrefs.ElementAt(_index_)).ReadFromXml(listElem, ref atElement, protocol, true);
                    }

                    ++_index_;
                }
            }
            while (clearNonSplits && (ModeIrefs.Count > _index_))
            	ModeIrefs.Last().Delete();
            }
        }
        #endregion
        #region WriteToXml
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || (MainSplitCarrierRef.Value == autosarProjectFile) || !IsSplitable; splitKeyList = new HashSet<IBaseDescriptor>(); FillSplitKeyList(splitKeyList);
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (writeNonSplits)
            {
                switch (Activation.Value)
                {
                    case ModeActivationKindEnum.ON_ENTRY:
                        writer.WriteElementString("ACTIVATION", "ON-ENTRY");
                        break;
                    case ModeActivationKindEnum.ON_EXIT:
                        writer.WriteElementString("ACTIVATION", "ON-EXIT");
                        break;
                    case ModeActivationKindEnum.ON_TRANSITION:
                        writer.WriteElementString("ACTIVATION", "ON-TRANSITION");
                        break;
                }
            }
            if ((ModeIrefs.Count > 0) & writeNonSplits)
            {
            	writer.WriteStartElement("MODE-IREFS");
                foreach (IModeInBswModuleDescriptionInstanceRef listElem in ModeIrefs)
                {
                    writer.WriteStartElement("MODE-IREF");
                    listElem.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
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

            if (!splitKeyList.Contains(Activation))
            {
               Activation.Set(ModeActivationKindEnum._UNKNOWN_);
            }
            if (!splitKeyList.Contains(ModeIrefs))
            {
               	ModeIrefs.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
                return true;
            if ((!splitKeyList.Contains("ACTIVATION") && (node.Element(node.Name.Namespace + "ACTIVATION") != null)))
                return true;
            XElement listElem;
			if (!splitKeyList.Contains("MODE-IREFS") && ((listElem = node.Element(node.Name.Namespace + "MODE-IREFS")) != null))
			{
                return !listElem.IsEmpty;
            }
            return false;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
                return true;
            if ((!splitKeyList.Contains(Activation) && (Activation.Value != ModeActivationKindEnum._UNKNOWN_)))
                return true;
            if ((!splitKeyList.Contains(ModeIrefs) && ModeIrefs.Any()))
                return true;
            return false;
        }

        public static string ParseSplitKey(ARObject owner, XElement node)
        {
        	string name = string.Empty;
         	string subKey;
			if (!string.IsNullOrEmpty(subKey = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value))
			{
				name = subKey;
			}
			if (!string.IsNullOrEmpty(subKey = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value))
			{
				name += ("," + subKey);
			}
			return name;
        }

        public override string SplitKey()
        {
            string name = string.Empty;
            string subKey;
            if (!string.IsNullOrEmpty(subKey = ShortName.Value))
            {
                name = subKey;
            }
            if (!string.IsNullOrEmpty(subKey = VariationPoint.Value?.ShortLabel.Value))
            {
                name += ("," + subKey);
            }
            return name;
        }

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            VariationPoint.Value?.DeleteNonSplitProperties();
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            HashSet<IBaseDescriptor> baseSet = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if(VariationPoint.Value != null)
            {
                baseSet.Add(VariationPoint.Value.ShortLabel);
            }
            return baseSet;
        }
        #endregion
    }
}
