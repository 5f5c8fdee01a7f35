/*
 * Models an implementation data type whose data may be split across project files, with
 * SUB-ELEMENTS as its one non-split property here. Reading merges the file's elements into the
 * existing list by short name. Matched objects are kept and moved into file order, and untouched
 * elements are deleted. Writing decides for itself whether this part carries non-split data and
 * rebuilds the split key list before calling the base class.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// A data type as the implementation sees it (IMPLEMENTATION-DATA-TYPE), with its elements
    /// (SUB-ELEMENTS) for structures, unions and arrays.
    /// </summary>
    public class ImplementationDataType : AbstractImplementationDataType, IImplementationDataType
    {
        private static readonly IListDescriptorStatic SubElementsStatic = new ListDescriptorStatic("SubElements");

        private CreateableListDescriptor<IImplementationDataTypeElement, ImplementationDataTypeElement> subElementsDescriptor;

        public ImplementationDataType(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public ImplementationDataType(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected ImplementationDataType(ImplementationDataType source, IBaseElement newOwner, ICopyProtocol copyProtocol)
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
                    subElementsDescriptor.Initialize(this, SubElementsStatic, () => new ImplementationDataTypeElement(this), true, 0, byte.MaxValue, true);
                }

                return subElementsDescriptor;
            }
        }

        /// <summary>
        /// Base name from which CreateNewDefaultName builds the name of a type created with only an
        /// owner.
        /// </summary>
        private static string DefaultName => "ImplementationDataType";

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ImplementationDataType(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The protocol decides from the node whether this part carries non-split data; this
            // replaces the caller's clearNonSplits, and the result also reaches the base class.
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XNamespace ns = node.Name.Namespace;
            XElement subElements = node.Element(ns + "SUB-ELEMENTS");
            // A split part without SUB-ELEMENTS leaves the list alone, while a non-split part
            // without it runs the loop over nothing and then DeleteUntouched.
            if (subElements != null || clearNonSplits)
            {
                ReferrablesDictionary existing = ReferrablesDictionary.InitializeReferrable(SubElements);
                int position = 0;
                foreach (XElement child in subElements?.Elements(ns + "IMPLEMENTATION-DATA-TYPE-ELEMENT") ?? Enumerable.Empty<XElement>())
                {
                    // Looks up an existing element by the child's SHORT-NAME so a re-read keeps
                    // the same object; an unknown name adds a new element and registers it in the
                    // dictionary.
                    ARObject item = existing.TryGetByKey(child.Element(ns + "SHORT-NAME")?.Value, out int index);
                    if (item == null)
                    {
                        item = (ARObject)SubElements.AddNew();
                        existing.AddReferrable(item);
                    }

                    // Marks the element before reading so DeleteUntouched keeps it; the child
                    // reads with the default clearNonSplits.
                    item.TouchedByXmlRead = true;
                    item.ReadFromXml(child, ref atElement, protocol);
                    // Moves a matched element to its file position; the dictionary is moved only
                    // when TryMove succeeds, keeping both in step. For existing A, B and a file
                    // listing B then A, B is found at index 1 at position 0 and moved to the
                    // front.
                    if (index != position && SubElements.TryMove((IImplementationDataTypeElement)item, position))
                    {
                        existing.Move(index, position);
                    }

                    position++;
                }

                XmlReaderHelper.DeleteUntouched(SubElements);
            }
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // Replaces the caller's arguments: non-split data is written when there is no project
            // file, when that file is the main split carrier, or when the type is not splitable.
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            splitKeyList = new HashSet<IBaseDescriptor>();
            FillSplitKeyList(splitKeyList);
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (writeNonSplits)
            {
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
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            XNamespace ns = node.Name.Namespace;
            // SUB-ELEMENTS in the node counts as non-split data only when the split key names do
            // not include it.
            return base.HasNonSplits(node, splitKeyList)
                || new[] { "SUB-ELEMENTS" }.Any(name => !splitKeyList.Contains(name) && node.Element(ns + name) != null);
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            return base.HasNonSplits(splitKeyList)
                || (!splitKeyList.Contains(SubElements) && SubElements.Count > 0);
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(SubElements))
            {
                SubElements.Clear();
            }
        }
    }
}
