using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using torneTec.SystemDesk.DomainModel.InterfaceLayer;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    /// <summary>
    /// <para>Specifies the trigger port which shall be connected with the port API to trigger a client server call
    /// via RTE. The RTE performs the client server call last the client server port API functions are called when
    /// this port is triggered.</para>
    /// <para>Needed if releaseStrategy is used by the BSW module: Trigger for releasing asynchronous serviced called
    /// function invocation (release approach).</para>
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(Context.SoftwareModels, 1000, 209)]
    public partial class BswReleasedTriggerPolicy : BswApiOptions, IBswReleasedTriggerPolicy
    {
        #region Fields

        /// <summary>Descriptor for property ReleasedTriggerRef.</summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ARPropertyDescriptor<ITrigger> releasedTriggerRefDescriptor;

        /// <summary>Descriptor for property VariationPoint.</summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        #endregion

        #region Constructors

        /// <summary>Default constructor.</summary>
        [GeneratedCode("AR", "")]
        public BswReleasedTriggerPolicy(BaseElement owner)
          : base(owner)
        {
        }

        /// <summary>Copy constructor.</summary>
        [GeneratedCode("AR", "")]
        protected BswReleasedTriggerPolicy(BswReleasedTriggerPolicy source, IBaseElement newOwner, ICopyProtocol copyProtocol)
          : base(source, newOwner, copyProtocol)
        {
        }

        #endregion

        #region Properties for specific child and reference elements

        /// <summary>Reference to ReleasedTriggerRef specific for AUTOSAR.</summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<ITrigger> ReleasedTriggerRef
        {
            get
            {
                this.releasedTriggerRefDescriptor = this.releasedTriggerRefDescriptor ?? new ARPropertyDescriptor<ITrigger>();
                if (!this.releasedTriggerRefDescriptor.IsInitialized)
                {
                    this.releasedTriggerRefDescriptor.Initialize(this, ReleasedTriggerRefStatic, true);
                }

                return this.releasedTriggerRefDescriptor;
            }
        }

        /// <summary>Static reference to ReleasedTriggerRef specific for AUTOSAR.</summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ReleasedTriggerRefStatic => BswReleasedTriggerPolicyStatic.ReleasedTriggerRef ?? (BswReleasedTriggerPolicyStatic.ReleasedTriggerRef = new PropertyDescriptorStatic("ReleasedTriggerRef"));

        /// <summary>Reference to VariationPoint specific for AUTOSAR.</summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                this.variationPointDescriptor = this.variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!this.variationPointDescriptor.IsInitialized)
                {
                    this.variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this), true);
                }

                return this.variationPointDescriptor;
            }
        }

        /// <summary>Static reference to VariationPoint specific for AUTOSAR.</summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic => BswReleasedTriggerPolicyStatic.VariationPoint ?? (BswReleasedTriggerPolicyStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint"));

        #endregion

        #region Methods

        /// <summary>Creates the element for pasting and move operations.</summary>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new BswReleasedTriggerPolicy(this, newOwner, copyProtocol);
        }

        /// <summary>Reads the element from XML.</summary>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement xElement;
            if ((xElement = node.Element(node.Name.Namespace + "RELEASED-TRIGGER-REF")) != null)
            {
                string path;
                string dest;
                uint? keyOrder;
                string id;
                ReleasedTriggerRef.Set(XmlReaderHelper.ReadObjectReferenceContent(xElement, out path, out dest, out keyOrder, out id), path, dest, keyOrder, id);
            }
            else if (clearNonSplits && ReleasedTriggerRef.Value != null)
            {
                ReleasedTriggerRef.Clear();
            }

            if ((xElement = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
            {
                if (VariationPoint.Value == null)
                {
                    VariationPoint.SetNew(false);
                }

                ((ARObject)VariationPoint.Value).ReadFromXml(xElement, ref atElement, protocol);
            }
            else if (clearNonSplits && VariationPoint.Value != null)
            {
                VariationPoint.Clear();
            }
        }

        /// <summary>Writes the element to ARXML.</summary>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            splitKeyList = new HashSet<IBaseDescriptor>();
            FillSplitKeyList(splitKeyList);
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (!string.IsNullOrEmpty(ReleasedTriggerRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ReleasedTriggerRef)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, ReleasedTriggerRef.AUTOSARReference, "RELEASED-TRIGGER-REF");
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

        /// <summary>Fill the split key list.</summary>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ReleasedTriggerRef);
            splitKeyList.Add(VariationPoint);
        }

        /// <summary>Reset non-splittable properties</summary>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(ReleasedTriggerRef))
            {
                ReleasedTriggerRef.Clear();
            }

            if (!splitKeyList.Contains(VariationPoint))
            {
                VariationPoint.Clear();
            }
        }

        /// <summary>Returns if this XML node has child nodes which are unsplit.</summary>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            return (!splitKeyList.Contains("RELEASED-TRIGGER-REF") && node.Element(node.Name.Namespace + "RELEASED-TRIGGER-REF") != null) || (!splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null);
        }

        /// <summary>Returns if this element has unsplit content to be written to file.</summary>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            return (!splitKeyList.Contains(ReleasedTriggerRef) && ReleasedTriggerRef.Value != null) || (!splitKeyList.Contains(VariationPoint) && VariationPoint.Value != null);
        }

        /// <summary>Parse the split key. The given node must be the root node of the split element.</summary>
        public static new string ParseSplitKey(ARObject owner, XElement node)
        {
            var key = string.Empty;

            var referencedElementPath = string.Empty;
            if (!string.IsNullOrEmpty(referencedElementPath = owner.ParseAbsoluteReferencePath(node.Element(node.Name.Namespace + "RELEASED-TRIGGER-REF"))))
            {
                key = referencedElementPath;
            }

            string shortLabel;
            if (!string.IsNullOrEmpty(shortLabel = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value))
            {
                key += "," + shortLabel;
            }

            return key;
        }
        /// <summary>Returns the split key.</summary>
        public override string SplitKey()
        {
            var key = string.Empty;

            var referencedElementPath = string.Empty;
            if (!string.IsNullOrEmpty(referencedElementPath = ReleasedTriggerRef.AUTOSARReference.AbsolutePath()))
            {
                key = referencedElementPath;
            }

            string shortLabel;
            if (!string.IsNullOrEmpty(shortLabel = VariationPoint.Value?.ShortLabel.Value))
            {
                key += "," + shortLabel;
            }

            return key;
        }

        /// <summary>This method is called to resolve additional properties in addition to main split carrier properties</summary>
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();

            ((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
        }

        #endregion

        #region Internal members

        /// <summary>Get all descriptors that shall receive notifications of SetSplitKey()</summary>
        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            HashSet<IBaseDescriptor> descriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (this.VariationPoint.Value != null)
            {
                descriptors.Add(this.VariationPoint.Value.ShortLabel);
            }

            return descriptors;
        }

        #endregion
    }
}
