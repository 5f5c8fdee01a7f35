/*
 * Keeps four lists for a behavior and reads and writes them as AUTOSAR XML: constant memories,
 * static memories, exclusive areas and references to data type mapping sets. Each list is a
 * descriptor that is built lazily on first access, so all code here goes through the properties
 * and not the fields. The mapping-set references drive the lookups from application data types and
 * mode declaration groups to implementation data types. GatherUsedIdts uses the first of these
 * lookups to collect the implementation types the memories need. Subclasses supply the
 * implementations through GetImplementations and CreateNewImplementation.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.Implementation;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.DataDictionary;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// The behavior of a component or module: its memories, exclusive areas and the data type
    /// mappings that tell the implementation data type of each application data type. It knows
    /// the implementation data types its data uses and the implementations that implement it.
    /// </summary>
    public abstract class InternalBehavior : Identifiable, IInternalBehavior
    {
        /// <summary>
        /// Static descriptor keys, one per list property, handed to Initialize when each list
        /// descriptor is first set up; each string matches its property name.
        /// </summary>
        private static readonly IListDescriptorStatic ConstantMemorysStatic = new ListDescriptorStatic("ConstantMemorys");
        private static readonly IListDescriptorStatic DataTypeMappingRefsStatic = new ListDescriptorStatic("DataTypeMappingRefs");
        private static readonly IListDescriptorStatic ExclusiveAreasStatic = new ListDescriptorStatic("ExclusiveAreas");
        private static readonly IListDescriptorStatic StaticMemorysStatic = new ListDescriptorStatic("StaticMemorys");
        /// <summary>
        /// Backing fields stay null until their property is first read; the properties create and
        /// initialize them, so code in this class reaches them only through the properties.
        /// </summary>
        private CreateableListDescriptor<IParameterDataPrototype, ParameterDataPrototype> constantMemorysDescriptor;
        private ARListDescriptor<IDataTypeMappingSet> dataTypeMappingRefsDescriptor;
        private CreateableListDescriptor<IExclusiveArea, ExclusiveArea> exclusiveAreasDescriptor;
        private CreateableListDescriptor<IVariableDataPrototype, VariableDataPrototype> staticMemorysDescriptor;

        protected InternalBehavior(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected InternalBehavior(InternalBehavior source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Parameter prototypes the behavior owns as constant memories, read from and written to
        /// CONSTANT-MEMORYS.
        /// </summary>
        public ICreateableListDescriptor<IParameterDataPrototype> ConstantMemorys
        {
            get
            {
                // Lazy set-up: the descriptor is created on first access and initialized once,
                // with this behavior as owner and a factory, so AddNew yields a
                // ParameterDataPrototype owned by this behavior.
                constantMemorysDescriptor = constantMemorysDescriptor ?? new CreateableListDescriptor<IParameterDataPrototype, ParameterDataPrototype>();
                if (!constantMemorysDescriptor.IsInitialized)
                {
                    constantMemorysDescriptor.Initialize(this, ConstantMemorysStatic, () => new ParameterDataPrototype(this), true, 0, byte.MaxValue, true);
                }

                return constantMemorysDescriptor;
            }
        }

        /// <summary>
        /// References to data type mapping sets; both TryGet lookups search these sets in list
        /// order.
        /// </summary>
        public IARListDescriptor<IDataTypeMappingSet> DataTypeMappingRefs
        {
            get
            {
                // Unlike the other three lists this one holds references, so it has no item
                // factory; entries come from XML references or from callers.
                dataTypeMappingRefsDescriptor = dataTypeMappingRefsDescriptor ?? new ARListDescriptor<IDataTypeMappingSet>();
                if (!dataTypeMappingRefsDescriptor.IsInitialized)
                {
                    dataTypeMappingRefsDescriptor.Initialize(this, DataTypeMappingRefsStatic, true, 0, byte.MaxValue, true);
                }

                return dataTypeMappingRefsDescriptor;
            }
        }

        /// <summary>
        /// Exclusive areas of the behavior, read from and written to EXCLUSIVE-AREAS.
        /// </summary>
        public ICreateableListDescriptor<IExclusiveArea> ExclusiveAreas
        {
            get
            {
                // Same lazy set-up, with a factory that makes each new ExclusiveArea owned by this
                // behavior.
                exclusiveAreasDescriptor = exclusiveAreasDescriptor ?? new CreateableListDescriptor<IExclusiveArea, ExclusiveArea>();
                if (!exclusiveAreasDescriptor.IsInitialized)
                {
                    exclusiveAreasDescriptor.Initialize(this, ExclusiveAreasStatic, () => new ExclusiveArea(this), true, 0, byte.MaxValue, true);
                }

                return exclusiveAreasDescriptor;
            }
        }

        /// <summary>
        /// Variable prototypes the behavior owns as static memories, read from and written to
        /// STATIC-MEMORYS.
        /// </summary>
        public ICreateableListDescriptor<IVariableDataPrototype> StaticMemorys
        {
            get
            {
                // Same lazy set-up, with a factory that makes each new VariableDataPrototype owned
                // by this behavior.
                staticMemorysDescriptor = staticMemorysDescriptor ?? new CreateableListDescriptor<IVariableDataPrototype, VariableDataPrototype>();
                if (!staticMemorysDescriptor.IsInitialized)
                {
                    staticMemorysDescriptor.Initialize(this, StaticMemorysStatic, () => new VariableDataPrototype(this), true, 0, byte.MaxValue, true);
                }

                return staticMemorysDescriptor;
            }
        }

        /// <summary>
        /// Creates an implementation of this behavior.
        /// </summary>
        public IImplementation CreateImplementation()
        {
            // The writeability check is evaluated through EvaluateResultForException before the
            // subclass hook is called, so creation is only attempted after that check.
            EvaluateResultForException(CheckIsWriteable());
            return CreateNewImplementation();
        }

        /// <summary>
        /// Gets the implementations of this behavior.
        /// </summary>
        public abstract IEnumerable<IImplementation> GetImplementations();

        /// <summary>
        /// Adds the implementation data types the behavior's memories use to the set, with the types
        /// those refer to.
        /// </summary>
        public virtual void GatherUsedIdts(HashSet<IAbstractImplementationDataType> set)
        {
            // Static memories are visited first, then constant memories; both are treated as
            // IAutosarDataPrototype so their TypeTref is read the same way.
            foreach (IAutosarDataPrototype memory in StaticMemorys.Cast<IAutosarDataPrototype>().Concat(ConstantMemorys))
            {
                IAutosarDataType type = memory.TypeTref.Value;
                // An implementation type is used as it is; otherwise the type is treated as an
                // application type and mapped through the data type mappings. A type that is
                // neither, or an application type without a mapping, becomes null here and is
                // still passed to GatherUsedIdtsFromType.
                this.GatherUsedIdtsFromType(set, type as IAbstractImplementationDataType ?? TryGetAbstractIdtForAdt(type as IApplicationDataType));
            }
        }

        /// <summary>
        /// Gets the implementation data type that the behavior's data type mappings give for an
        /// application data type, or null.
        /// </summary>
        public IAbstractImplementationDataType TryGetAbstractIdtForAdt(IApplicationDataType adt)
        {
            // A null application type returns null at once, without searching the mapping sets.
            if (adt == null)
            {
                return null;
            }

            // Flattens the maps of all referenced mapping sets in list order and takes the first
            // one whose application type is the same object as adt. Example: set A maps X to I1
            // and set B maps X to I2, so the result for X is I1; if no map names X, the result is
            // null.
            return DataTypeMappingRefs.SelectMany(mappingSet => mappingSet.DataTypeMaps)
                .FirstOrDefault(map => map.ApplicationDataTypeRef.Value == adt)?.ImplementationDataTypeRef.Value;
        }

        /// <summary>
        /// Gets the implementation data type that the behavior's mode request type maps give for a
        /// mode declaration group, or null.
        /// </summary>
        public IAbstractImplementationDataType TryGetAbstractIdtForModeDeclarationGroup(IModeDeclarationGroup modeDeclarationGroup)
        {
            if (modeDeclarationGroup == null)
            {
                return null;
            }

            // The same search over ModeRequestTypeMaps, matched on the mode group reference; the
            // first match in mapping-set order wins, and no match gives null.
            return DataTypeMappingRefs.SelectMany(mappingSet => mappingSet.ModeRequestTypeMaps)
                .FirstOrDefault(map => map.ModeGroupRef.Value == modeDeclarationGroup)?.ImplementationDataTypeRef.Value;
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            // When non-split properties are not to be reset, none of the four lists is read, so a
            // partial read leaves them as they were.
            if (!clearNonSplits)
            {
                return;
            }

            XNamespace ns = node.Name.Namespace;
            // Each list is cleared and rebuilt from the XML, so items missing from the file are
            // dropped, and a missing wrapper element leaves the list empty.
            ReadList(node.Element(ns + "CONSTANT-MEMORYS"), "PARAMETER-DATA-PROTOTYPE", ConstantMemorys, ref atElement, protocol);
            // References are cleared, then added again with the path, destination, key order and
            // id that ReadObjectReferenceContent extracts; its return value is passed as the first
            // argument.
            DataTypeMappingRefs.Clear();
            foreach (XElement reference in node.Element(ns + "DATA-TYPE-MAPPING-REFS")?.Elements(ns + "DATA-TYPE-MAPPING-REF") ?? Enumerable.Empty<XElement>())
            {
                DataTypeMappingRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(reference, out string path, out string dest, out uint? keyOrder, out string id), path, dest, keyOrder, id);
            }

            ReadList(node.Element(ns + "EXCLUSIVE-AREAS"), "EXCLUSIVE-AREA", ExclusiveAreas, ref atElement, protocol);
            ReadList(node.Element(ns + "STATIC-MEMORYS"), "VARIABLE-DATA-PROTOTYPE", StaticMemorys, ref atElement, protocol);
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (!writeNonSplits)
            {
                return;
            }

            // Lists are written in the order constant memories, mapping references, exclusive
            // areas, static memories.
            WriteList(writer, "CONSTANT-MEMORYS", "PARAMETER-DATA-PROTOTYPE", ConstantMemorys, autosarProjectFile);
            // The wrapper is written only when at least one reference exists, so an empty list
            // writes no DATA-TYPE-MAPPING-REFS element; the stored references are taken from
            // AUTOSARReferences.
            if (DataTypeMappingRefs.Count > 0)
            {
                writer.WriteStartElement("DATA-TYPE-MAPPING-REFS");
                foreach (AutosarReference reference in DataTypeMappingRefs.AUTOSARReferences)
                {
                    XmlReaderHelper.WriteObjectReference(writer, reference, "DATA-TYPE-MAPPING-REF");
                }

                writer.WriteEndElement();
            }

            WriteList(writer, "EXCLUSIVE-AREAS", "EXCLUSIVE-AREA", ExclusiveAreas, autosarProjectFile);
            WriteList(writer, "STATIC-MEMORYS", "VARIABLE-DATA-PROTOTYPE", StaticMemorys, autosarProjectFile);
        }

        /// <summary>
        /// Creates an implementation of this behavior where the kind of behavior keeps them.
        /// </summary>
        protected abstract IImplementation CreateNewImplementation();

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            XNamespace ns = node.Name.Namespace;
            // The XML holds non-split content when the base says so, or when any of the four
            // wrapper elements is present and not named in the split key list.
            return base.HasNonSplits(node, splitKeyList)
                || new[] { "CONSTANT-MEMORYS", "DATA-TYPE-MAPPING-REFS", "EXCLUSIVE-AREAS", "STATIC-MEMORYS" }.Any(name => !splitKeyList.Contains(name) && node.Element(ns + name) != null);
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            // In-memory check: any entry in any of the four lists counts as non-split data, after
            // the base check.
            return base.HasNonSplits(splitKeyList)
                || ConstantMemorys.Any()
                || DataTypeMappingRefs.AUTOSARReferences.Any()
                || ExclusiveAreas.Any()
                || StaticMemorys.Any();
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            // Empties all four lists after the base has deleted its own non-split properties.
            base.InternalDeleteNonSplitProperties(splitKeyList);
            ConstantMemorys.Clear();
            DataTypeMappingRefs.Clear();
            ExclusiveAreas.Clear();
            StaticMemorys.Clear();
        }

        private static void ReadList<T>(XElement wrapper, string itemName, ICreateableListDescriptor<T> list, ref uint atElement, XmlReadProtocol protocol)
        {
            // Clearing first makes reading a full replace; each item element gets a new item from
            // AddNew, cast through object to ARObject so that it can read itself.
            list.Clear();
            foreach (XElement item in wrapper?.Elements(wrapper.Name.Namespace + itemName) ?? Enumerable.Empty<XElement>())
            {
                ((ARObject)(object)list.AddNew()).ReadFromXml(item, ref atElement, protocol);
            }
        }

        private static void WriteList<T>(XmlWriter writer, string wrapperName, string itemName, ICreateableListDescriptor<T> list, IAutosarProjectFile autosarProjectFile)
            where T : IARObject
        {
            // An empty list writes nothing, not even an empty wrapper element.
            if (list.Count == 0)
            {
                return;
            }

            writer.WriteStartElement(wrapperName);
            foreach (T item in list)
            {
                XmlWriterHelper.WriteCreateable(writer, itemName, item, autosarProjectFile, true);
            }

            writer.WriteEndElement();
        }
    }
}
