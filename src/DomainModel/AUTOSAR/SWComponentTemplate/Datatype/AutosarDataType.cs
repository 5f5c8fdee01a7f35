/*
 * An abstract base for data types that hold optional data definition properties
 * (SW-DATA-DEF-PROPS); a factory creates them on first access and gives them this type as owner.
 * These properties are non-split content throughout. They are read with the caller's
 * clearNonSplits, written only when writeNonSplits is true, counted by both HasNonSplits overloads
 * and cleared by InternalDeleteNonSplitProperties unless listed as a split key. Unlike
 * AutosarDataPrototype, this type adds nothing to the split key list.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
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
    /// A data type that data prototypes are typed by, with its data definition properties
    /// (SW-DATA-DEF-PROPS).
    /// </summary>
    public abstract class AutosarDataType : ARElement, IAutosarDataType, ISplitCarrier
    {
        /// <summary>
        /// Metadata that all instances share; the descriptor field stays null until SwDataDefProps
        /// is first read.
        /// </summary>
        private static readonly IPropertyDescriptorStatic SwDataDefPropsStatic = new PropertyDescriptorStatic("SwDataDefProps");

        private CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps> swDataDefPropsDescriptor;

        protected AutosarDataType(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected AutosarDataType(AutosarDataType source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public ICreateablePropertyDescriptor<ISwDataDefProps> SwDataDefProps
        {
            get
            {
                swDataDefPropsDescriptor = swDataDefPropsDescriptor ?? new CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps>();
                if (!swDataDefPropsDescriptor.IsInitialized)
                {
                    swDataDefPropsDescriptor.Initialize(this, SwDataDefPropsStatic, () => new SwDataDefProps(this));
                }

                return swDataDefPropsDescriptor;
            }
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XNamespace ns = node.Name.Namespace;
            // The element is looked up in the node's own namespace, and clearNonSplits is passed
            // on to the helper.
            XmlReaderHelper.ReadCreateable(node.Element(ns + "SW-DATA-DEF-PROPS"), SwDataDefProps, ref atElement, protocol, clearNonSplits);
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // Only output that carries non-split content gets these properties.
            if (writeNonSplits)
            {
                XmlWriterHelper.WriteCreateable(writer, "SW-DATA-DEF-PROPS", SwDataDefProps.Value, autosarProjectFile, writeNonSplits);
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            XNamespace ns = node.Name.Namespace;
            // The XML has non-split content if the base finds some, or if SW-DATA-DEF-PROPS is
            // present and its name is not in the string key list.
            return base.HasNonSplits(node, splitKeyList)
                || new[] { "SW-DATA-DEF-PROPS" }.Any(name => !splitKeyList.Contains(name) && node.Element(ns + name) != null);
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            // On the model side, this counts properties that exist and are not listed as a split
            // key.
            return base.HasNonSplits(splitKeyList)
                || (!splitKeyList.Contains(SwDataDefProps) && SwDataDefProps.Value != null);
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            // The properties are cleared unless they are kept as a split key.
            if (!splitKeyList.Contains(SwDataDefProps))
            {
                SwDataDefProps.Clear();
            }
        }
    }
}
