using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Linq;
using System.Xml;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    [DataContract(IsReference = true)]
    [ContextID(Context.SoftwareModels, 1000, 113)]
    public class BswBackgroundEvent : BswScheduleEvent, IBswBackgroundEvent, IAmANamespace, IAmNamedUniquely, ISplittable
    {
        protected override bool IsCompatibleTypeSpecific(IBswEvent event2)
        {
            return true;
        }

        #region constructors
        [GeneratedCode("AR", "")]
        public BswBackgroundEvent(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
            // Nothing to do here except calling the overloaded constructor.
        }


        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get { return "BswBackgroundEvent"; }
        }


        [GeneratedCode("AR", "")]
        public BswBackgroundEvent(string name, BaseElement owner)
            : base(name, owner)
        {
            // Nothing to do here except calling the base constructor.
        }

        [GeneratedCode("AR", "")]
        protected BswBackgroundEvent(BswBackgroundEvent source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
            // Nothing to do here except calling the base constructor. 
        }

        #endregion

        #region BaseElement

        #region CopyReference

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new BswBackgroundEvent(this, newOwner, copyProtocol);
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
            VariationPoint.Value?.DeleteNonSplitProperties();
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
