namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// /AUTOSAR/BSW_MODULE_TEMPLATE/BSW_BEHAVIOR/BSW_MODE_SWITCH_ACK_REQUEST
    /// </summary>
    [DataContract(IsReference=true)]
    [ContextID(Context.SoftwareModels, 1000, 123)]
    public class BswModeSwitchAckRequest : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject, IBswModeSwitchAckRequest

    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<double?> timeoutDescriptor;

        [GeneratedCode("AR", "")]
        public BswModeSwitchAckRequest(global::torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement owner) : 
                base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected BswModeSwitchAckRequest(global::torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.BswModeSwitchAckRequest source, global::torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }

        #region Properties Timeout

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<double?> Timeout
        {
            get
            {
                this.timeoutDescriptor = this.timeoutDescriptor ?? new PrimitiveDescriptor<double?>();
                if (!this.timeoutDescriptor.IsInitialized)
                {
                    this.timeoutDescriptor.Initialize(this, BswModeSwitchAckRequest.TimeoutStatic, true, false, null);
                }

                return this.timeoutDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic TimeoutStatic
        {
            get
            {
                IPrimitiveDescriptorStatic result = BswModeSwitchAckRequestStatic.Timeout;
                if (result == null)
                {
                    result = new PrimitiveDescriptorStatic("Timeout");
                    BswModeSwitchAckRequestStatic.Timeout = result;
                }

                return result;
            }
        }

        #endregion Properties Timeout

        #region CreateElementForCopy

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new BswModeSwitchAckRequest(this, newOwner, copyProtocol);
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
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement subNode;
            if ((subNode = node.Element(node.Name.Namespace + "TIMEOUT")) != null)
            {
                this.Timeout.Set(torneTec.SystemDesk.DomainModel.EntityFoundation.Xml.XmlReaderHelper.ReadCustomDouble(subNode, this));
            }
            else if (clearNonSplits)
            {
                this.Timeout.Set(null);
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
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (this.Timeout.Value != null & writeNonSplits)
            {
                writer.WriteElementString("TIMEOUT", torneTec.SystemDesk.DomainModel.EntityFoundation.Xml.XmlReaderHelper.GetCustomDoubleString(this.Timeout.Value.Value));
            }
        }

        /// <summary>
        /// Removes non-split properties held inside an entity during first read.
        /// </summary>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.Timeout))
            {
                this.Timeout.Set(null);
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            return !splitKeyList.Contains("TIMEOUT") && node.Element(node.Name.Namespace + "TIMEOUT") != null;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains(this.Timeout))
            {
                return this.Timeout.Value != null;
            }

            return false;
        }

        #endregion Serialization
    }
}
