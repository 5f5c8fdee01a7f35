/*
 * Models one element of an implementation data type, which can hold elements of its own and so
 * forms a tree of any depth. Reading merges the file's SUB-ELEMENTS into the existing list by
 * short name, as ImplementationDataType does, and recurses through each child's ReadFromXml before
 * reading SW-DATA-DEF-PROPS. Unlike ImplementationDataType, it takes clearNonSplits and
 * writeNonSplits from its caller and makes no split decision of its own. Writing emits
 * SUB-ELEMENTS, then SW-DATA-DEF-PROPS.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.DataDictionary;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// An element of an implementation data type (IMPLEMENTATION-DATA-TYPE-ELEMENT), such as a
    /// member of a structure: its own elements (SUB-ELEMENTS) and data definition properties.
    /// </summary>
    public class ImplementationDataTypeElement : Identifiable, IImplementationDataTypeElement
    {
        private static readonly IListDescriptorStatic SubElementsStatic = new ListDescriptorStatic("SubElements");
        private static readonly IPropertyDescriptorStatic SwDataDefPropsStatic = new PropertyDescriptorStatic("SwDataDefProps");

        private CreateableListDescriptor<IImplementationDataTypeElement, ImplementationDataTypeElement> subElementsDescriptor;
        private CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps> swDataDefPropsDescriptor;

        public ImplementationDataTypeElement(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public ImplementationDataTypeElement(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected ImplementationDataTypeElement(ImplementationDataTypeElement source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public ICreateableListDescriptor<IImplementationDataTypeElement> SubElements
        {
            get
            {
                subElementsDescriptor = subElementsDescriptor ?? new CreateableListDescriptor<IImplementationDataTypeElement, ImplementationDataTypeElement>();
                if (!subElementsDescriptor.IsInitialized)
                {
                    // The factory makes each new sub-element owned by this element, which is how
                    // the nesting is formed.
                    subElementsDescriptor.Initialize(this, SubElementsStatic, () => new ImplementationDataTypeElement(this), true, 0, byte.MaxValue, true);
                }

                return subElementsDescriptor;
            }
        }

        public ICreateablePropertyDescriptor<ISwDataDefProps> SwDataDefProps
        {
            get
            {
                swDataDefPropsDescriptor = swDataDefPropsDescriptor ?? new CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps>();
                if (!swDataDefPropsDescriptor.IsInitialized)
                {
                    // The factory makes data definition properties owned by this element.
                    swDataDefPropsDescriptor.Initialize(this, SwDataDefPropsStatic, () => new SwDataDefProps(this));
                }

                return swDataDefPropsDescriptor;
            }
        }

        private static string DefaultName => "ImplementationDataTypeElement";

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ImplementationDataTypeElement(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Uses the caller's clearNonSplits as given, both for the base class and for the
        /// SUB-ELEMENTS and SW-DATA-DEF-PROPS reads.
        /// </summary>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XNamespace ns = node.Name.Namespace;
            XElement subElements = node.Element(ns + "SUB-ELEMENTS");
            // Merging runs when the file has SUB-ELEMENTS or the caller asks for non-split data to
            // be cleared; otherwise the existing elements stay as they are.
            if (subElements != null || clearNonSplits)
            {
                ReferrablesDictionary existing = ReferrablesDictionary.InitializeReferrable(SubElements);
                int position = 0;
                foreach (XElement child in subElements?.Elements(ns + "IMPLEMENTATION-DATA-TYPE-ELEMENT") ?? Enumerable.Empty<XElement>())
                {
                    // Existing elements are matched by SHORT-NAME so their objects survive a
                    // re-read; an unmatched name adds a new element registered in the dictionary.
                    ARObject item = existing.TryGetByKey(child.Element(ns + "SHORT-NAME")?.Value, out int index);
                    if (item == null)
                    {
                        item = (ARObject)SubElements.AddNew();
                        existing.AddReferrable(item);
                    }

                    // The flag lets the element survive DeleteUntouched; the child reads with the
                    // default clearNonSplits, and its own ReadFromXml repeats this merge one level
                    // down.
                    item.TouchedByXmlRead = true;
                    item.ReadFromXml(child, ref atElement, protocol);
                    // Moves a matched element to its file position, and moves the dictionary entry
                    // only if TryMove succeeded, so the dictionary's indices keep matching the
                    // list.
                    if (index != position && SubElements.TryMove((IImplementationDataTypeElement)item, position))
                    {
                        existing.Move(index, position);
                    }

                    position++;
                }

                // Deletes the elements of the list that are not marked as touched.
                XmlReaderHelper.DeleteUntouched(SubElements);
            }

            // Read after the sub-elements with the same clearNonSplits; ReadCreateable receives
            // null when the element is missing.
            XmlReaderHelper.ReadCreateable(node.Element(ns + "SW-DATA-DEF-PROPS"), SwDataDefProps, ref atElement, protocol, clearNonSplits);
        }

        /// <summary>
        /// Unlike ImplementationDataType, it writes SUB-ELEMENTS without checking writeNonSplits
        /// and passes that flag unchanged to each child.
        /// </summary>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // An empty list writes no SUB-ELEMENTS wrapper.
            if (SubElements.Count > 0)
            {
                writer.WriteStartElement("SUB-ELEMENTS");
                foreach (IImplementationDataTypeElement item in SubElements)
                {
                    XmlWriterHelper.WriteCreateable(writer, "IMPLEMENTATION-DATA-TYPE-ELEMENT", item, autosarProjectFile, writeNonSplits);
                }

                writer.WriteEndElement();
            }

            // Written after SUB-ELEMENTS on every call, including when the value is null; the call
            // order is the element order in the output.
            XmlWriterHelper.WriteCreateable(writer, "SW-DATA-DEF-PROPS", SwDataDefProps.Value, autosarProjectFile, writeNonSplits);
        }
    }
}
