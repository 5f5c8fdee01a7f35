/*
 * Holds the data definition properties of a data object as an ordered list of conditional
 * variants. Reading matches XML children to existing list items by position: it rereads the ones
 * that exist, appends new ones and deletes any surplus, so the list ends up with exactly the XML's
 * count and order. Writing emits the wrapper element only when the list has at least one variant
 * and writes each item in list order.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.DataDictionary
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
    /// The data definition properties of a data object (SW-DATA-DEF-PROPS), in one or more variants
    /// (SW-DATA-DEF-PROPS-VARIANTS).
    /// </summary>
    public class SwDataDefProps : ARObject, ISwDataDefProps
    {
        /// <summary>
        /// One static list descriptor shared by all instances; it names the list when each instance
        /// initializes its own descriptor.
        /// </summary>
        private static readonly IListDescriptorStatic SwDataDefPropsVariantsStatic = new ListDescriptorStatic("SwDataDefPropsVariants");

        /// <summary>
        /// Created lazily by the SwDataDefPropsVariants getter; it is null until first accessed.
        /// </summary>
        private CreateableListDescriptor<ISwDataDefPropsConditional, SwDataDefPropsConditional> swDataDefPropsVariantsDescriptor;

        public SwDataDefProps(BaseElement owner)
            : base(owner)
        {
        }

        protected SwDataDefProps(SwDataDefProps source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public ICreateableListDescriptor<ISwDataDefPropsConditional> SwDataDefPropsVariants
        {
            get
            {
                swDataDefPropsVariantsDescriptor = swDataDefPropsVariantsDescriptor ?? new CreateableListDescriptor<ISwDataDefPropsConditional, SwDataDefPropsConditional>();
                if (!swDataDefPropsVariantsDescriptor.IsInitialized)
                {
                    // Initializes once. The factory makes each new variant a
                    // SwDataDefPropsConditional owned by this object, and AddNew in ReadFromXml
                    // relies on it.
                    swDataDefPropsVariantsDescriptor.Initialize(this, SwDataDefPropsVariantsStatic, () => new SwDataDefPropsConditional(this), true, 0, byte.MaxValue, true);
                }

                return swDataDefPropsVariantsDescriptor;
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SwDataDefProps(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XNamespace ns = node.Name.Namespace;
            XElement swDataDefPropsVariants = node.Element(ns + "SW-DATA-DEF-PROPS-VARIANTS");
            // Nothing changes when the wrapper is missing and non-splits are not being cleared.
            // When it is missing but clearing is on, the loop below runs zero times and every
            // existing variant is deleted.
            if (swDataDefPropsVariants != null || clearNonSplits)
            {
                int position = 0;
                // A missing wrapper becomes an empty sequence, so the loop needs no null check.
                foreach (XElement child in swDataDefPropsVariants?.Elements(ns + "SW-DATA-DEF-PROPS-CONDITIONAL") ?? Enumerable.Empty<XElement>())
                {
                    // Reuses the item at the same position and appends a new one only past the end
                    // of the list. For example, with 3 existing variants and 2 XML children, items
                    // 0 and 1 are reread and item 2 is removed below.
                    ISwDataDefPropsConditional item = position < SwDataDefPropsVariants.Count ? SwDataDefPropsVariants.ElementAt(position) : SwDataDefPropsVariants.AddNew();
                    // Called without clearNonSplits, so each variant reads with the default of
                    // true and clears anything its XML leaves out.
                    item.ReadFromXml(child, ref atElement, protocol);
                    position++;
                }

                // Deletes from the end until the count equals the number of children read, so the
                // first items keep their positions.
                while (SwDataDefPropsVariants.Count > position)
                {
                    SwDataDefPropsVariants.Last().Delete();
                }
            }
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // An empty list writes no wrapper at all, and reading that output back with clearing
            // on empties the list again.
            if (SwDataDefPropsVariants.Count > 0)
            {
                writer.WriteStartElement("SW-DATA-DEF-PROPS-VARIANTS");
                foreach (ISwDataDefPropsConditional item in SwDataDefPropsVariants)
                {
                    XmlWriterHelper.WriteCreateable(writer, "SW-DATA-DEF-PROPS-CONDITIONAL", item, autosarProjectFile, writeNonSplits);
                }

                writer.WriteEndElement();
            }
        }
    }
}
