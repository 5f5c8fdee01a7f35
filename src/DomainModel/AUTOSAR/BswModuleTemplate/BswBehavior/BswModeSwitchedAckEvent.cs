namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
    using System.IO;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;

    /// <summary>
    /// /AUTOSAR/BSW_MODULE_TEMPLATE/BSW_BEHAVIOR/BSW_MODE_SWITCHED_ACK_EVENT
    /// </summary>
    [DataContract(IsReference=true)]
    [ContextID(Context.SoftwareModels, 1000, 119)]
    public class BswModeSwitchedAckEvent : torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.BswScheduleEvent, IBswModeSwitchedAckEvent
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
        private ARPropertyDescriptor<IModeDeclarationGroupPrototype> modeGroupRefDescriptor;

        protected override bool IsCompatibleTypeSpecific(IBswEvent event2)
        {
            return ModeGroupRef.Value == ((IBswModeSwitchedAckEvent)event2).ModeGroupRef.Value;
        }
        /// <summary>
        /// Initializes a new instance of class BswModeSwitchedAckEvent.
        /// </summary>
        /// <param name="owner"></param>
        [GeneratedCode("AR", "")]
        public BswModeSwitchedAckEvent(global::torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement owner) : 
                this(torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, BswModeSwitchedAckEvent.DefaultName, null), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "BswModeSwitchedAckEvent";
            }
        }

        [GeneratedCode("AR", "")]
        public BswModeSwitchedAckEvent(string name, global::torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement owner) : 
                base(name, owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected BswModeSwitchedAckEvent(global::torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.BswModeSwitchedAckEvent source, global::torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }

        #region Properties ModeGroupRef

        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IModeDeclarationGroupPrototype> ModeGroupRef
        {
            get
            {
                this.modeGroupRefDescriptor = this.modeGroupRefDescriptor ?? new ARPropertyDescriptor<global::torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration.IModeDeclarationGroupPrototype>();
                if (!this.modeGroupRefDescriptor.IsInitialized)
                {
                    this.modeGroupRefDescriptor.Initialize(this, BswModeSwitchedAckEvent.ModeGroupRefStatic, true, false, false, false, null, null);
                }

                return this.modeGroupRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ModeGroupRefStatic
        {
            get
            {
                IPropertyDescriptorStatic result = BswModeSwitchedAckEventStatic.ModeGroupRef;
                if (result == null)
                {
                    result = new PropertyDescriptorStatic("ModeGroupRef");
                    BswModeSwitchedAckEventStatic.ModeGroupRef = result;
                }

                return result;
            }
        }

        #endregion Properties ModeGroupRef

        #region CreateElementForCopy

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new BswModeSwitchedAckEvent(this, newOwner, copyProtocol);
        }

        #endregion CreateElementForCopy

        #region Serialization

        /// <summary>
        /// Parsing XElement to fill entity properties and reference lists.
        /// Stored data that is no longer valid is cleared. Data from proxy file is not read.
        /// </summary>
        /// <param name="node">XML element for parsing</param>
        /// <param name="atElement">Node counter: counts every read method call. If null, no counting active.</param>
        /// <param name="protocol">Current read process information</param>
        /// <param name="clearNonSplits">
        /// If true, non-split properties that are missing in the XML node are set to empty, i.e. nulled.
        /// If false, stored non-split content remains untouched when there is no content to be overwritten.
        /// </param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement subNode;
            if ((subNode = node.Element(node.Name.Namespace + "MODE-GROUP-REF")) != null)
            {
                string path, dest;
                uint? keyOrder;
                string id;
                this.ModeGroupRef.Set(torneTec.SystemDesk.DomainModel.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(subNode, out path, out dest, out keyOrder, out id), path, dest, keyOrder, id);
            }
            else if (clearNonSplits && ModeGroupRef.Value != null)
            {
                ModeGroupRef.Clear();
            }
        }

        /// <summary>
        /// Writes XML element from properties and reference lists
        /// </summary>
        /// <param name="writer">XML writer that is used for writing into a file</param>
        /// <param name="autosarProjectFile">The new file in the save process</param>
        /// <param name="writeNonSplits">Should we write the core information or just the files split information (the split key)</param>
        /// <param name="splitKeyList">The list of writable members</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || ((IPropertyDescriptor<IAutosarProjectFile>)this.MainSplitCarrierRef).Value == autosarProjectFile || !this.IsSplitable;
            this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (!string.IsNullOrEmpty(this.ModeGroupRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.ModeGroupRef))
                {
                    torneTec.SystemDesk.DomainModel.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, this.ModeGroupRef.AUTOSARReference, "MODE-GROUP-REF");
                }
            }
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(this.ShortName);
            splitKeyList.Add(this.VariationPoint);
        }

        /// <summary>
        /// Removes non-split properties held inside an entity during first read.
        /// </summary>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.ModeGroupRef))
            {
                ModeGroupRef.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            return !splitKeyList.Contains("MODE-GROUP-REF") && node.Element(node.Name.Namespace + "MODE-GROUP-REF") != null;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            return !splitKeyList.Contains(this.ModeGroupRef) && ModeGroupRef.Value != null;
        }

        /// <summary>
        /// Gets the value of the splittable entity's split key's splitable properties.
        /// </summary>
        /// <param name="owner">The entity's model owner element.</param>
        /// <param name="node">The XML element for parsing</param>
        /// <returns>The split key.</returns>
        public static string ParseSplitKey(global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject owner, XElement node)
        {
            string result = string.Empty;
            string shortNameValue = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            string splitKeyValue;
            if (!string.IsNullOrEmpty(shortNameValue))
            {
                splitKeyValue = shortNameValue;
                result = splitKeyValue;
            }

            string shortLabelValue = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if (!string.IsNullOrEmpty(shortLabelValue))
            {
                splitKeyValue = shortLabelValue;
                result = result + "," + splitKeyValue;
            }

            return result;
        }

        /// <summary>
        /// Gets the value of the splittable entity's split key's splitable properties.
        /// </summary>
        /// <returns>The split key.</returns>
        public override string SplitKey()
        {
            string result = string.Empty;
            string splitKeyValue;
            if (!string.IsNullOrEmpty(splitKeyValue = this.ShortName.Value))
            {
                result = splitKeyValue;
            }

            string shortLabelValue = VariationPoint.Value?.ShortLabel.Value;
            if (!string.IsNullOrEmpty(shortLabelValue))
            {
                splitKeyValue = shortLabelValue;
                result = result + "," + splitKeyValue;
            }

            return result;
        }

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            HashSet<IBaseDescriptor> result = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (VariationPoint.Value != null)
            {
                result.Add(VariationPoint.Value.ShortLabel);
            }

            return result;
        }

        #endregion Serialization
    }
}
