using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    [DataContract(IsReference = true)]
    [ContextID(Context.SoftwareModels, 1000, 195)]
    public class BswAsynchronousServerCallReturnsEvent : BswScheduleEvent, IBswAsynchronousServerCallReturnsEvent, IAmANamespace, IAmNamedUniquely, ISplittable
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ARPropertyDescriptor<IBswAsynchronousServerCallResultPoint> eventSourceRefDescriptor;

        protected override bool IsCompatibleTypeSpecific(IBswEvent event2)
        {
            return EventSourceRef.Value == ((IBswAsynchronousServerCallReturnsEvent)event2).EventSourceRef.Value;
        }

        #region constructors
        [GeneratedCode("AR", "")]
        public BswAsynchronousServerCallReturnsEvent(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
            // Nothing to do here except calling the overloaded constructor.
        }


        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get { return "BswAsynchronousServerCallReturnsEvent"; }
        }


        [GeneratedCode("AR", "")]
        public BswAsynchronousServerCallReturnsEvent(string name, BaseElement owner)
            : base(name, owner)
        {
            // Nothing to do here except calling the base constructor.
        }

        [GeneratedCode("AR", "")]
        protected BswAsynchronousServerCallReturnsEvent(BswAsynchronousServerCallReturnsEvent source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
            // Nothing to do here except calling the base constructor.
        }

        #endregion

        #region Properties

        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IBswAsynchronousServerCallResultPoint> EventSourceRef
        {
            get
            {
                eventSourceRefDescriptor = eventSourceRefDescriptor ?? new ARPropertyDescriptor<IBswAsynchronousServerCallResultPoint>();
                if (!eventSourceRefDescriptor.IsInitialized)
                    eventSourceRefDescriptor.Initialize(this, EventSourceRefStatic, true, false, false, false, null, null);
                return eventSourceRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic EventSourceRefStatic
        {
            get
            {
                var descriptor = BswAsynchronousServerCallReturnsEventStatic.EventSourceRef;
                if (descriptor == null)
                {
                    descriptor = new PropertyDescriptorStatic("EventSourceRef");
                    BswAsynchronousServerCallReturnsEventStatic.EventSourceRef = descriptor;
                }
                return descriptor;
            }
        }

        #endregion

        #region BaseElement

        #region CopyReference

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new BswAsynchronousServerCallReturnsEvent(this, newOwner, copyProtocol);
        }

        #endregion
        #endregion

        #region ISplittable Members

        #region Internal Read/Write

        /// <summary>
        /// Reads the basic element information by the given XML node.
        /// </summary>
        /// <param name="node">Node of the XML tree to be read.</param>
        /// <param name="atElement">The position within the XML tree.</param>
        /// <param name="protocol">The protocol.</param>
        /// <param name="clearNonSplits"><langword>true</langword> if the non-split information of a con-split element should be cleared (default),<langword>false</langword> otherwise.</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement eventSourceRefNode;
            if ((eventSourceRefNode = node.Element(node.Name.Namespace + "EVENT-SOURCE-REF")) != null)
            {
                string path, dest;
                uint? keyOrder;
                string id;
                EventSourceRef.Set(XmlReaderHelper.ReadObjectReferenceContent(eventSourceRefNode, out path, out dest, out keyOrder, out id), path, dest, keyOrder, id);
                return;
            }
            if (clearNonSplits && EventSourceRef.Value != null)
                EventSourceRef.Clear();
        }

        /// <summary>
        /// Writes the basic element information of an AUTOSAR serialized object into an XML file.
        /// </summary>
        /// <param name="writer">The XML writer.</param>
        /// <param name="autosarProjectFile">The actual AUTOSAR Project file.</param>
        /// <param name="writeNonSplits">if set to <langword>true</langword> [write non-splits].</param>
        /// <param name="splitKeyList">A list of names of the split elements contained in the child nodes. Non-splits won't be written into the xml file.</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;

            splitKeyList = new HashSet<IBaseDescriptor>();
            FillSplitKeyList(splitKeyList);

            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (!string.IsNullOrEmpty(EventSourceRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(EventSourceRef))
                    XmlReaderHelper.WriteObjectReference(writer, EventSourceRef.AUTOSARReference, "EVENT-SOURCE-REF");
            }
        }

        /// <summary>
        /// Fills the split key list with the elements of the split key.
        /// </summary>
        /// <param name="splitKeyList">[In/Out] The split key list.</param>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
            splitKeyList.Add(VariationPoint);
        }

        /// <summary>
        /// Deletes the properties which are not part of the given split key list.
        /// </summary>
        /// <param name="splitKeyList">The split key list.</param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(EventSourceRef))
                EventSourceRef.Clear();
        }

        /// <summary>
        /// Determines whether the given XML node contains non-split elements.
        /// </summary>
        /// <param name="node">The current node of the XML tree.</param>
        /// <param name="splitKeyList">The names of the split key elements.</param>
        /// <returns><langword>true</langword> if non-split elements exist, <langword>false</langword> otherwise.</returns>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
                return true;
            return !splitKeyList.Contains("EVENT-SOURCE-REF") && node.Element(node.Name.Namespace + "EVENT-SOURCE-REF") != null;
        }

        /// <summary>
        /// Determines whether this element has non-split properties set.
        /// </summary>
        /// <param name="splitKeyList">The split key list.</param>
        /// <returns><langword>true</langword> if non-split properties are set, <langword>false</langword> otherwise.</returns>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
                return true;
            return !splitKeyList.Contains(EventSourceRef) && EventSourceRef.Value != null;
        }

        /// <summary>
        /// Parses the split key of an object.
        /// </summary>
        /// <param name="owner">The owner of this element.</param>
        /// <param name="node">The current node of the XML tree.</param>
        /// <returns>A string which uniquely identifies this split.</returns>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            var key = string.Empty;
            var partialKey = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if (!string.IsNullOrEmpty(partialKey))
                key = partialKey;
            partialKey = node.Element(node.Name.Namespace + "VARIATION-POINT")
                ?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if (!string.IsNullOrEmpty(partialKey))
                key = key + "," + partialKey;

            return key;
        }

        /// <summary>
        /// Gets a unique identifier which is created by concatenating the single result value of the corresponding type specific split key elements. It is used to identify this split on reading an ARXML.
        /// </summary>
        /// <returns>A string which uniquely identifies this split.</returns>
        public override string SplitKey()
        {
            var key = string.Empty;
            var partialKey = ShortName.Value;
            if (!string.IsNullOrEmpty(partialKey))
                key = partialKey;
            partialKey = VariationPoint.Value?.ShortLabel.Value;
            if (!string.IsNullOrEmpty(partialKey))
                key = key + "," + partialKey;

            return key;
        }

        /// <summary>
        /// Deletes the non-split properties of the variation point as special handling.
        /// </summary>
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
        }

        /// <summary>
        /// Gets a list of elements, which should be processed by the read notification (similar to split key).
        /// </summary>
        /// <returns>A enumeration containing the elements.</returns>
        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var resultEnumerable = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (VariationPoint.Value != null)
                resultEnumerable.Add(VariationPoint.Value.ShortLabel);
            return resultEnumerable;
        }
        #endregion
        #endregion
    }
}
