/*
 * A splittable element that owns two ordered lists of child maps: data type maps and mode request
 * type maps. Each list is a descriptor created on first access with a factory that makes children
 * owned by this set. Reading lets the read protocol decide whether the node carries non-split
 * content, then reconciles each list with the XML by position: existing children are reused, new
 * ones are added and the surplus is deleted from the end. Writing decides per project file whether
 * non-split content goes out. Both lists are non-split content, so they appear only in that
 * output, and InternalDeleteNonSplitProperties clears them unless they are listed.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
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
    /// A set of maps (DATA-TYPE-MAPPING-SET) from application data types (DATA-TYPE-MAPS) and mode
    /// declaration groups (MODE-REQUEST-TYPE-MAPS) to implementation data types.
    /// </summary>
    public class DataTypeMappingSet : ARElement, IDataTypeMappingSet, ISplitCarrier
    {
        /// <summary>
        /// Metadata that all instances share for the two lists.
        /// </summary>
        private static readonly IListDescriptorStatic DataTypeMapsStatic = new ListDescriptorStatic("DataTypeMaps");
        private static readonly IListDescriptorStatic ModeRequestTypeMapsStatic = new ListDescriptorStatic("ModeRequestTypeMaps");

        private CreateableListDescriptor<IDataTypeMap, DataTypeMap> dataTypeMapsDescriptor;
        private CreateableListDescriptor<IModeRequestTypeMap, ModeRequestTypeMap> modeRequestTypeMapsDescriptor;

        public DataTypeMappingSet(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public DataTypeMappingSet(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected DataTypeMappingSet(DataTypeMappingSet source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public ICreateableListDescriptor<IDataTypeMap> DataTypeMaps
        {
            get
            {
                dataTypeMapsDescriptor = dataTypeMapsDescriptor ?? new CreateableListDescriptor<IDataTypeMap, DataTypeMap>();
                if (!dataTypeMapsDescriptor.IsInitialized)
                {
                    // The factory creates a DataTypeMap owned by this set.
                    dataTypeMapsDescriptor.Initialize(this, DataTypeMapsStatic, () => new DataTypeMap(this), true, 0, byte.MaxValue, true);
                }

                return dataTypeMapsDescriptor;
            }
        }

        public ICreateableListDescriptor<IModeRequestTypeMap> ModeRequestTypeMaps
        {
            get
            {
                modeRequestTypeMapsDescriptor = modeRequestTypeMapsDescriptor ?? new CreateableListDescriptor<IModeRequestTypeMap, ModeRequestTypeMap>();
                if (!modeRequestTypeMapsDescriptor.IsInitialized)
                {
                    modeRequestTypeMapsDescriptor.Initialize(this, ModeRequestTypeMapsStatic, () => new ModeRequestTypeMap(this), true, 0, byte.MaxValue, true);
                }

                return modeRequestTypeMapsDescriptor;
            }
        }

        private static string DefaultName => "DataTypeMappingSet";

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DataTypeMappingSet(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The caller's clearNonSplits is replaced by the protocol's answer for this node.
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XNamespace ns = node.Name.Namespace;
            XElement dataTypeMaps = node.Element(ns + "DATA-TYPE-MAPS");
            // A present DATA-TYPE-MAPS element is reconciled. A missing one empties the list only
            // when clearNonSplits is true, by looping over no children and then deleting
            // everything; otherwise the list is left untouched.
            if (dataTypeMaps != null || clearNonSplits)
            {
                int position = 0;
                foreach (XElement child in dataTypeMaps?.Elements(ns + "DATA-TYPE-MAP") ?? Enumerable.Empty<XElement>())
                {
                    // Children are reused by position. With 3 maps in the model and 2 in the file,
                    // the first two are read over and the third is deleted below. With 1 in the
                    // model and 3 in the file, one is reused and two are added by AddNew.
                    IDataTypeMap item = position < DataTypeMaps.Count ? DataTypeMaps.ElementAt(position) : DataTypeMaps.AddNew();
                    // No clearNonSplits is passed, so each map reads with the default true and
                    // clears any reference its XML lacks.
                    item.ReadFromXml(child, ref atElement, protocol);
                    position++;
                }

                while (DataTypeMaps.Count > position)
                {
                    // The loop ends only if Delete removes the last item from DataTypeMaps.
                    DataTypeMaps.Last().Delete();
                }
            }

            XElement modeRequestTypeMaps = node.Element(ns + "MODE-REQUEST-TYPE-MAPS");
            // Mode request type maps are reconciled by the same rules as the data type maps.
            if (modeRequestTypeMaps != null || clearNonSplits)
            {
                int position = 0;
                foreach (XElement child in modeRequestTypeMaps?.Elements(ns + "MODE-REQUEST-TYPE-MAP") ?? Enumerable.Empty<XElement>())
                {
                    IModeRequestTypeMap item = position < ModeRequestTypeMaps.Count ? ModeRequestTypeMaps.ElementAt(position) : ModeRequestTypeMaps.AddNew();
                    item.ReadFromXml(child, ref atElement, protocol);
                    position++;
                }

                while (ModeRequestTypeMaps.Count > position)
                {
                    ModeRequestTypeMaps.Last().Delete();
                }
            }
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // This is true when there is no project file, when the file is the main split carrier
            // of this set, or when the set is not splitable.
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            // A fresh set replaces the caller's list and holds only the descriptors that this
            // element's FillSplitKeyList chain adds.
            splitKeyList = new HashSet<IBaseDescriptor>();
            FillSplitKeyList(splitKeyList);
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // Both lists are non-split content.
            if (writeNonSplits)
            {
                // An empty list writes no wrapper element; reading such output with clearNonSplits
                // true empties the list again.
                if (DataTypeMaps.Count > 0)
                {
                    writer.WriteStartElement("DATA-TYPE-MAPS");
                    foreach (IDataTypeMap item in DataTypeMaps)
                    {
                        XmlWriterHelper.WriteCreateable(writer, "DATA-TYPE-MAP", item, autosarProjectFile, writeNonSplits);
                    }

                    writer.WriteEndElement();
                }

                if (ModeRequestTypeMaps.Count > 0)
                {
                    writer.WriteStartElement("MODE-REQUEST-TYPE-MAPS");
                    foreach (IModeRequestTypeMap item in ModeRequestTypeMaps)
                    {
                        XmlWriterHelper.WriteCreateable(writer, "MODE-REQUEST-TYPE-MAP", item, autosarProjectFile, writeNonSplits);
                    }

                    writer.WriteEndElement();
                }
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            XNamespace ns = node.Name.Namespace;
            // On the XML side, the node has non-split content if the base finds some, or if either
            // wrapper element is present and its name is not in the string key list.
            return base.HasNonSplits(node, splitKeyList)
                || new[] { "DATA-TYPE-MAPS", "MODE-REQUEST-TYPE-MAPS" }.Any(name => !splitKeyList.Contains(name) && node.Element(ns + name) != null);
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            // On the model side, this counts a non-empty list that is not listed as a split key.
            return base.HasNonSplits(splitKeyList)
                || (!splitKeyList.Contains(DataTypeMaps) && DataTypeMaps.Count > 0)
                || (!splitKeyList.Contains(ModeRequestTypeMaps) && ModeRequestTypeMaps.Count > 0);
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            // Each list that is not kept as a split key is emptied.
            if (!splitKeyList.Contains(DataTypeMaps))
            {
                DataTypeMaps.Clear();
            }

            if (!splitKeyList.Contains(ModeRequestTypeMaps))
            {
                ModeRequestTypeMaps.Clear();
            }
        }
    }
}
