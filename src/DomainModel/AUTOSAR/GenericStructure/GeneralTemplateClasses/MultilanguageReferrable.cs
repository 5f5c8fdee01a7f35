/*
 * Extends the short name handling of Referrable with a LONG-NAME paragraph in several languages.
 * Each step of XML reading, writing, non-split detection and non-split deletion runs the base step
 * first and then adds the long name. The long name lives in a descriptor that is built when
 * LongName is first read, so every method here reaches it through that property and not through
 * the field.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel.MultilanguageData;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// A referrable element with a long name (LONG-NAME) in several languages.
    /// </summary>
    public abstract class MultilanguageReferrable : Referrable, IMultilanguageReferrable
    {
        private static readonly IPropertyDescriptorStatic LongNameStatic = new PropertyDescriptorStatic("LongName");
        /// <summary>
        /// Stays null until LongName is first read, so other code must use the property because the
        /// field may not exist yet.
        /// </summary>
        private CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph> longNameDescriptor;

        protected MultilanguageReferrable(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected MultilanguageReferrable(MultilanguageReferrable source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> LongName
        {
            get
            {
                longNameDescriptor = longNameDescriptor ?? new CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>();
                if (!longNameDescriptor.IsInitialized)
                {
                    // The factory builds a paragraph owned by this element, so the descriptor can
                    // create a value on demand.
                    longNameDescriptor.Initialize(this, LongNameStatic, () => new MultiLanguageOverviewParagraph(this));
                }

                return longNameDescriptor;
            }
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            // node.Element returns null when there is no LONG-NAME child, and that null is passed
            // on unchanged together with the clearNonSplits flag.
            XmlReaderHelper.ReadCreateable(node.Element(node.Name.Namespace + "LONG-NAME"), LongName, ref atElement, protocol, clearNonSplits);
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // The null-conditional with == true treats a null splitKeyList as not containing the
            // long name, so with writeNonSplits false and no list nothing is written.
            if (writeNonSplits || splitKeyList?.Contains(LongName) == true)
            {
                XmlWriterHelper.WriteCreateable(writer, "LONG-NAME", LongName.Value, autosarProjectFile, writeNonSplits);
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            // LONG-NAME counts as non-split content only when the element is present in the XML
            // and its name is not among the split keys.
            return base.HasNonSplits(node, splitKeyList) || (!splitKeyList.Contains("LONG-NAME") && node.Element(node.Name.Namespace + "LONG-NAME") != null);
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            return base.HasNonSplits(splitKeyList) || (!splitKeyList.Contains(LongName) && LongName.Value != null);
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(LongName))
            {
                // Only the long name is cleared here, because the base call above already handled
                // the inherited non-split properties.
                LongName.Clear();
            }
        }
    }
}
