namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// An event (BSW-OS-TASK-EXECUTION-EVENT) that fires each time the operating system task the
    /// BSW module runs in is executed. Its split key is its short name with the short label of its
    /// variation point.
    /// </summary>
    public class BswOsTaskExecutionEvent : BswEvent, IBswOsTaskExecutionEvent, ISplitCarrier
    {
        public BswOsTaskExecutionEvent(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public BswOsTaskExecutionEvent(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected BswOsTaskExecutionEvent(BswOsTaskExecutionEvent source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "BswOsTaskExecutionEvent";

        /// <summary>
        /// Gets the split key that the ARXML of the event gives: its short name with the short label
        /// of its variation point, as <see cref="SplitKey"/> gives it for the event.
        /// </summary>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            XNamespace ns = node.Name.Namespace;
            string key = node.Element(ns + "SHORT-NAME")?.Value ?? string.Empty;
            string label = node.Element(ns + "VARIATION-POINT")?.Element(ns + "SHORT-LABEL")?.Value;
            return string.IsNullOrEmpty(label) ? key : key + "," + label;
        }

        public override string SplitKey()
        {
            string label = VariationPoint.Value?.ShortLabel.Value;
            string key = ShortName.Value ?? string.Empty;
            return string.IsNullOrEmpty(label) ? key : key + "," + label;
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new BswOsTaskExecutionEvent(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            splitKeyList = new HashSet<IBaseDescriptor>();
            FillSplitKeyList(splitKeyList);
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
        }

        /// <summary>
        /// Two OS task execution events start their entities in the same situations when they start
        /// the same entity: the event has no properties of its own.
        /// </summary>
        protected override bool IsCompatibleTypeSpecific(IBswEvent event2)
        {
            return true;
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
            splitKeyList.Add(VariationPoint);
        }

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            (VariationPoint.Value as ARObject)?.DeleteNonSplitProperties();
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
