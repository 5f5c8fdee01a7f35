/*
 * Reads an AR-PACKAGE from ARXML and writes it back, one AUTOSAR project file at a time or whole
 * when no file is given. Reading does not rebuild the package: each ARXML child is matched by its
 * split key to an existing element or sub-package, which then reads its own content, and only
 * unmatched children are created. Writing keeps only the children that belong to the target file
 * and writes non-split content only into the package's main split carrier. ElementsDescriptor ties
 * ARXML element names to element constructors, and both reading and the typed AddNew methods
 * create elements through that one table.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswImplementation;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswOverview;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// An AUTOSAR package (AR-PACKAGE): it holds elements (ELEMENTS) and sub-packages
    /// (AR-PACKAGES), and it can be spread over several AUTOSAR project files. Reading merges
    /// elements and packages by their short names.
    /// </summary>
    public class ARPackage : CollectableElement, IARPackage, ISplitCarrier, IAmANamespace
    {
        /// <summary>
        /// Shared static descriptions of the two child lists; each instance initialises its own
        /// descriptor against them on first access.
        /// </summary>
        private static readonly IListDescriptorStatic ElementsStatic = new ListDescriptorStatic("Elements");
        private static readonly IListDescriptorStatic ArPackagesStatic = new ListDescriptorStatic("ArPackages");
        private ElementsDescriptor elementsDescriptor;
        private CreateableListDescriptor<IARPackage, ARPackage> arPackagesDescriptor;

        /// <summary>
        /// Makes a package with a default name built from "ARPackage" for the given owner; the
        /// ArPackages list uses this constructor to create new sub-packages.
        /// </summary>
        public ARPackage(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public ARPackage(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected ARPackage(ARPackage source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Unlike the ARObject default, which follows the owner, a package can always be split,
        /// even at the top of the tree.
        /// </summary>
        public override bool IsSplitable => true;

        /// <summary>
        /// The descriptor is created and initialised on first access, so a package that never
        /// touches its elements carries no list object.
        /// </summary>
        public ElementsDescriptor Elements
        {
            get
            {
                elementsDescriptor = elementsDescriptor ?? new ElementsDescriptor();
                if (!elementsDescriptor.IsInitialized)
                {
                    elementsDescriptor.Initialize(this, ElementsStatic, true, 0, byte.MaxValue, true);
                }

                return elementsDescriptor;
            }
        }

        public ICreateableListDescriptor<IARPackage> ArPackages
        {
            get
            {
                arPackagesDescriptor = arPackagesDescriptor ?? new CreateableListDescriptor<IARPackage, ARPackage>();
                if (!arPackagesDescriptor.IsInitialized)
                {
                    // Sub-packages created through this list get the default-name constructor,
                    // with this package as owner.
                    arPackagesDescriptor.Initialize(this, ArPackagesStatic, () => new ARPackage(this), true, 0, byte.MaxValue, true);
                }

                return arPackagesDescriptor;
            }
        }

        /// <summary>
        /// Both lists yield their items to GetSplittables and their descriptors to
        /// FillSplitKeyList, so elements and sub-packages are assigned to project files one by one
        /// rather than with the package as a whole.
        /// </summary>
        public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
        {
            get
            {
                yield return Elements;
                yield return ArPackages;
            }
        }

        private static string DefaultName => "ARPackage";

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ARPackage(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// A package's split key is only its SHORT-NAME text; a package without one gives the empty
        /// string, so all such packages in one read match each other.
        /// </summary>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            return node.Element(node.Name.Namespace + "SHORT-NAME")?.Value ?? string.Empty;
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The caller's clearNonSplits is not used; the protocol decides, from this node,
            // whether this read carries the package's main content.
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XNamespace ns = node.Name.Namespace;
            // Existing elements are indexed by split key so that a package spread over several
            // files merges into one set of elements instead of gaining duplicates.
            ReferrablesDictionary elements = ReferrablesDictionary.InitializeSplittable(Elements);
            foreach (XElement child in node.Element(ns + "ELEMENTS")?.Elements() ?? Enumerable.Empty<XElement>())
            {
                // The key has the form "name" or "name,label"; SHORT-NAME "Speed" with
                // VARIATION-POINT/SHORT-LABEL "V1" looks up "Speed,V1".
                ARObject item = elements.TryGetByKey(ElementsDescriptor.ParseElementSplitKey(this, child), out int index);
                // A match of the wrong kind does not count: an existing ImplementationDataType "T"
                // met by an APPLICATION-PRIMITIVE-DATA-TYPE named "T" gets a new element beside
                // it.
                if (item == null || XmlNames.FromClassName(item.GetType().Name) != child.Name.LocalName)
                {
                    // Tags with no entry in the Kinds table give null here and are skipped, so
                    // unknown ARXML elements are dropped without an error.
                    item = Elements.AddNew(child.Name.LocalName);
                    if (item == null)
                    {
                        continue;
                    }

                    // Registering the new element lets a later child with the same key in this
                    // same read merge into it.
                    elements.AddSplittable(item);
                }

                // Marked before reading so that the import-mode cleanup below keeps it.
                item.TouchedByXmlRead = true;
                item.ReadFromXml(child, ref atElement, protocol);
            }

            ReferrablesDictionary packages = ReferrablesDictionary.InitializeSplittable(ArPackages);
            // Only AR-PACKAGE children of AR-PACKAGES are read; any other tag there is ignored.
            foreach (XElement child in node.Element(ns + "AR-PACKAGES")?.Elements(ns + "AR-PACKAGE") ?? Enumerable.Empty<XElement>())
            {
                // Packages match by short name alone and need no kind check, since every
                // sub-package is an ARPackage.
                ARObject item = packages.TryGetByKey(ParseSplitKey(this, child), out int index);
                if (item == null)
                {
                    item = (ARObject)ArPackages.AddNew();
                    packages.AddSplittable(item);
                }

                item.TouchedByXmlRead = true;
                item.ReadFromXml(child, ref atElement, protocol);
            }

            // In import mode, children that no ARXML child touched during this read are deleted,
            // so the package ends up holding what the file describes.
            if (protocol.ImportMode())
            {
                XmlReaderHelper.DeleteUntouched(Elements);
                XmlReaderHelper.DeleteUntouched(ArPackages);
            }
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // The flag passed in is replaced: non-split content is written when the whole model is
            // written (no file) or this file is the package's main split carrier, and only the
            // split keys are written into any other file.
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile;
            splitKeyList = new HashSet<IBaseDescriptor>();
            // The split key list is rebuilt from this package, whatever list the caller passed.
            FillSplitKeyList(splitKeyList);
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // With a target file, only the elements assigned to it are written; with none, all
            // are.
            List<IPackageableElement> elements = Elements.Where(element => autosarProjectFile == null || element.BelongsToAutosarProjectFile(autosarProjectFile)).ToList();
            // An empty ELEMENTS wrapper is left out rather than written with no children.
            if (elements.Count > 0)
            {
                writer.WriteStartElement("ELEMENTS");
                foreach (IPackageableElement element in elements)
                {
                    // The tag is derived from the class name, the same derivation reading compares
                    // against, so a written element reads back as the same kind.
                    XmlWriterHelper.WriteCreateable(writer, XmlNames.FromClassName(element.GetType().Name), element, autosarProjectFile, writeNonSplits);
                }

                writer.WriteEndElement();
            }

            // Sub-packages are filtered by file the same way, and AR-PACKAGES is likewise written
            // only when at least one remains.
            List<IARPackage> packages = ArPackages.Where(package => autosarProjectFile == null || package.BelongsToAutosarProjectFile(autosarProjectFile)).ToList();
            if (packages.Count > 0)
            {
                writer.WriteStartElement("AR-PACKAGES");
                foreach (IARPackage package in packages)
                {
                    XmlWriterHelper.WriteCreateable(writer, "AR-PACKAGE", package, autosarProjectFile, writeNonSplits);
                }

                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// The elements of a package: the kinds of element a package can hold, created by kind or
        /// by their ARXML element name.
        /// </summary>
        public class ElementsDescriptor : ListDescriptor<IPackageableElement, ARElement>
        {
            /// <summary>
            /// Keys are ARXML element names. The typed AddNew derives its key from the class name,
            /// so a new kind needs an entry whose key is exactly XmlNames.FromClassName of its
            /// class name, or its AddNew throws KeyNotFoundException.
            /// </summary>
            private static readonly Dictionary<string, Func<ARPackage, ARElement>> Kinds = new Dictionary<string, Func<ARPackage, ARElement>>
            {
                ["APPLICATION-PRIMITIVE-DATA-TYPE"] = owner => new ApplicationPrimitiveDataType(owner),
                ["BSW-IMPLEMENTATION"] = owner => new BswImplementation(owner),
                ["BSW-MODULE-DESCRIPTION"] = owner => new BswModuleDescription(owner),
                ["BSW-MODULE-ENTRY"] = owner => new BswModuleEntry(owner),
                ["BUILD-ACTION-MANIFEST"] = owner => new BuildActionManifest(owner),
                ["DATA-TYPE-MAPPING-SET"] = owner => new DataTypeMappingSet(owner),
                ["ECUC-MODULE-CONFIGURATION-VALUES"] = owner => new EcucModuleConfigurationValues(owner),
                ["ECUC-MODULE-DEF"] = owner => new EcucModuleDef(owner),
                ["ECUC-VALUE-COLLECTION"] = owner => new EcucValueCollection(owner),
                ["IMPLEMENTATION-DATA-TYPE"] = owner => new ImplementationDataType(owner),
                ["MODE-DECLARATION-GROUP"] = owner => new ModeDeclarationGroup(owner),
                ["SWC-BSW-MAPPING"] = owner => new SwcBswMapping(owner),
            };

            /// <summary>
            /// One creation entry per kind in Kinds, all guarded by the same check.
            /// </summary>
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(typeof(IApplicationPrimitiveDataType), () => AddNewApplicationPrimitiveDataType(), CheckAddNewElement);
                    yield return new CreationDelegate(typeof(IBswImplementation), () => AddNewBswImplementation(), CheckAddNewElement);
                    yield return new CreationDelegate(typeof(IBswModuleDescription), () => AddNewBswModuleDescription(), CheckAddNewElement);
                    yield return new CreationDelegate(typeof(IBswModuleEntry), () => AddNewBswModuleEntry(), CheckAddNewElement);
                    yield return new CreationDelegate(typeof(IBuildActionManifest), () => AddNewBuildActionManifest(), CheckAddNewElement);
                    yield return new CreationDelegate(typeof(IDataTypeMappingSet), () => AddNewDataTypeMappingSet(), CheckAddNewElement);
                    yield return new CreationDelegate(typeof(IEcucModuleConfigurationValues), () => AddNewEcucModuleConfigurationValues(), CheckAddNewElement);
                    yield return new CreationDelegate(typeof(IEcucModuleDef), () => AddNewEcucModuleDef(), CheckAddNewElement);
                    yield return new CreationDelegate(typeof(IEcucValueCollection), () => AddNewEcucValueCollection(), CheckAddNewElement);
                    yield return new CreationDelegate(typeof(IImplementationDataType), () => AddNewImplementationDataType(), CheckAddNewElement);
                    yield return new CreationDelegate(typeof(IModeDeclarationGroup), () => AddNewModeDeclarationGroup(), CheckAddNewElement);
                    yield return new CreationDelegate(typeof(ISwcBswMapping), () => AddNewSwcBswMapping(), CheckAddNewElement);
                }
            }

            public IApplicationPrimitiveDataType AddNewApplicationPrimitiveDataType(bool configure = false)
            {
                return AddNew<ApplicationPrimitiveDataType, IApplicationPrimitiveDataType>(configure);
            }

            public IBswImplementation AddNewBswImplementation(bool configure = false)
            {
                return AddNew<BswImplementation, IBswImplementation>(configure);
            }

            public IBswModuleDescription AddNewBswModuleDescription(bool configure = false)
            {
                return AddNew<BswModuleDescription, IBswModuleDescription>(configure);
            }

            public IBswModuleEntry AddNewBswModuleEntry(bool configure = false)
            {
                return AddNew<BswModuleEntry, IBswModuleEntry>(configure);
            }

            public IBuildActionManifest AddNewBuildActionManifest(bool configure = false)
            {
                return AddNew<BuildActionManifest, IBuildActionManifest>(configure);
            }

            public IDataTypeMappingSet AddNewDataTypeMappingSet(bool configure = false)
            {
                return AddNew<DataTypeMappingSet, IDataTypeMappingSet>(configure);
            }

            public IEcucModuleConfigurationValues AddNewEcucModuleConfigurationValues(bool configure = false)
            {
                return AddNew<EcucModuleConfigurationValues, IEcucModuleConfigurationValues>(configure);
            }

            public IEcucModuleDef AddNewEcucModuleDef(bool configure = false)
            {
                return AddNew<EcucModuleDef, IEcucModuleDef>(configure);
            }

            public IEcucValueCollection AddNewEcucValueCollection(bool configure = false)
            {
                return AddNew<EcucValueCollection, IEcucValueCollection>(configure);
            }

            public IImplementationDataType AddNewImplementationDataType(bool configure = false)
            {
                return AddNew<ImplementationDataType, IImplementationDataType>(configure);
            }

            public IModeDeclarationGroup AddNewModeDeclarationGroup(bool configure = false)
            {
                return AddNew<ModeDeclarationGroup, IModeDeclarationGroup>(configure);
            }

            public ISwcBswMapping AddNewSwcBswMapping(bool configure = false)
            {
                return AddNew<SwcBswMapping, ISwcBswMapping>(configure);
            }

            /// <summary>
            /// The check is the same for every kind of element.
            /// </summary>
            public ElementCheckResult CheckAddNewElement()
            {
                return CheckAddNewGeneric(null);
            }

            /// <summary>
            /// Builds the "name,label" form that ARElement.SplitKey and JoinSplitKey produce, so
            /// ARXML children can be matched against existing elements before any object is
            /// created; with no label, or an empty one, the key is the short name alone.
            /// </summary>
            internal static string ParseElementSplitKey(ARObject owner, XElement node)
            {
                string key = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value ?? string.Empty;
                string label = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
                return string.IsNullOrEmpty(label) ? key : key + "," + label;
            }

            /// <summary>
            /// Adds a new element of the kind that the ARXML element name stands for; gives null for
            /// a name of no kind a package holds.
            /// </summary>
            internal ARElement AddNew(string xmlElementName)
            {
                // Null for an unknown name, which ReadFromXml treats as a child to skip.
                if (!Kinds.TryGetValue(xmlElementName, out Func<ARPackage, ARElement> create))
                {
                    return null;
                }

                // Elements created while reading are not configured; a failed add is turned into
                // an exception, not a null result.
                BaseElement.EvaluateResultForException(TryAddNewGeneric<ARElement, IPackageableElement>(() => create((ARPackage)Owner), null, out IPackageableElement element, false));
                return (ARElement)element;
            }

            /// <summary>
            /// Shared body of the typed AddNew methods: it looks the constructor up in Kinds and
            /// passes the caller's configure flag through.
            /// </summary>
            private TI AddNew<T, TI>(bool configure)
                where T : ARElement, TI
            {
                BaseElement.EvaluateResultForException(TryAddNewGeneric<ARElement, IPackageableElement>(() => Kinds[XmlNames.FromClassName(typeof(T).Name)]((ARPackage)Owner), null, out IPackageableElement element, configure));
                return (TI)element;
            }
        }
    }
}
