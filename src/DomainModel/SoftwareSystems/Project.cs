/*
 * Top of the element tree: a project with no owner, holding a name, a file and a list of AUTOSAR
 * roots. Each property's descriptor is created and initialized on first access, with a static name
 * part shared by all projects. The nested roots descriptor offers four root kinds (plain AUTOSAR
 * roots, ECU configurations, classic and adaptive virtual ECUs). All four are created through one
 * private helper and checked by one shared check. QueryElements flattens every root's tree to
 * search the whole project.
 */
namespace torneTec.SystemDesk.DomainModel.SoftwareSystems
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EcuConfigurationHelper;
    using torneTec.SystemDesk.DomainModel.SoftwareSystems.AUTOSAR.ARRoot;
    using torneTec.SystemDesk.DomainModel.VEcu;

    /// <summary>
    /// A project: its name, the file it is stored in and its AUTOSAR roots.
    /// </summary>
    public class Project : BaseElement
    {
        /// <summary>
        /// These static parts are shared by every project; only the descriptor instances below
        /// belong to one project.
        /// </summary>
        private static readonly IPrimitiveDescriptorStatic NameStatic = new PrimitiveDescriptorStatic("Name");
        private static readonly IPrimitiveDescriptorStatic FileStatic = new PrimitiveDescriptorStatic("File");
        private static readonly IListDescriptorStatic AutosarRootsStatic = new ListDescriptorStatic("AutosarRoots");
        private PrimitiveDescriptor<string> nameDescriptor;
        private PrimitiveDescriptor<string> fileDescriptor;
        private AutosarRootsDescriptor autosarRootsDescriptor;

        /// <summary>
        /// The project has no owner. Name and File are set through their getters, which initialize
        /// the descriptors first.
        /// </summary>
        public Project(string name, string file)
            : base(null)
        {
            Name.Set(name);
            File.Set(file);
        }

        /// <summary>
        /// Used only by CreateElementForCopy.
        /// </summary>
        protected Project(Project source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public IPrimitiveDescriptor<string> Name
        {
            get
            {
                // This runs lazily and only once per project, guarded by IsInitialized. File and
                // AutosarRoots below follow the same pattern.
                nameDescriptor = nameDescriptor ?? new PrimitiveDescriptor<string>();
                if (!nameDescriptor.IsInitialized)
                {
                    nameDescriptor.Initialize(this, NameStatic);
                }

                return nameDescriptor;
            }
        }

        public IPrimitiveDescriptor<string> File
        {
            get
            {
                fileDescriptor = fileDescriptor ?? new PrimitiveDescriptor<string>();
                if (!fileDescriptor.IsInitialized)
                {
                    fileDescriptor.Initialize(this, FileStatic);
                }

                return fileDescriptor;
            }
        }

        public AutosarRootsDescriptor AutosarRoots
        {
            get
            {
                autosarRootsDescriptor = autosarRootsDescriptor ?? new AutosarRootsDescriptor();
                if (!autosarRootsDescriptor.IsInitialized)
                {
                    // The arguments after the static part are passed unchanged to the list's
                    // initialization.
                    autosarRootsDescriptor.Initialize(this, AutosarRootsStatic, true, 0, byte.MaxValue, true);
                }

                return autosarRootsDescriptor;
            }
        }

        /// <summary>
        /// Gets the elements of the given kind in all AUTOSAR roots of the project.
        /// </summary>
        public IEnumerable<T> QueryElements<T>()
        {
            // Every root in the list is treated as a BaseElement, and the type filter is applied
            // last. T can therefore be an interface, and elements of all root kinds are included.
            return AutosarRoots.OfType<BaseElement>().SelectMany(root => root.GetSelfAndDescendants()).OfType<T>();
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new Project(this, newOwner, copyProtocol);
        }
    
        /// <summary>
        /// The AUTOSAR roots of a project, by kind.
        /// </summary>
        public class AutosarRootsDescriptor : ListDescriptor<IAutosarRoot, AutosarRoot>
        {
            /// <summary>
            /// Each enumeration yields new delegates. All four kinds share CheckAddNewRoot, so
            /// whether a root may be added does not depend on its kind.
            /// </summary>
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(typeof(IAutosarRoot), () => AddNewAutosarRoot(), CheckAddNewRoot);
                    yield return new CreationDelegate(typeof(IEcuConfiguration), () => AddNewEcuConfiguration(), CheckAddNewRoot);
                    yield return new CreationDelegate(typeof(IClassicVEcu), () => AddNewClassicVEcu(), CheckAddNewRoot);
                    yield return new CreationDelegate(typeof(IAdaptiveVEcu), () => AddNewAdaptiveVEcu(), CheckAddNewRoot);
                }
            }

            public IAutosarRoot AddNewAutosarRoot()
            {
                // Owner is the owner of the list, so the new root is owned by the project and its
                // Project property returns it.
                return AddNew(() => new AutosarRoot(Owner));
            }

            public IEcuConfiguration AddNewEcuConfiguration()
            {
                // AddNew returns IAutosarRoot. The cast succeeds only if the created root
                // implements IEcuConfiguration; otherwise it throws InvalidCastException. The two
                // virtual ECU methods below work the same way.
                return (IEcuConfiguration)AddNew(() => new EcuConfigurationRoot(Owner));
            }

            public IClassicVEcu AddNewClassicVEcu()
            {
                return (IClassicVEcu)AddNew(() => new ClassicVEcu(Owner));
            }

            public IAdaptiveVEcu AddNewAdaptiveVEcu()
            {
                return (IAdaptiveVEcu)AddNew(() => new AdaptiveVEcu(Owner));
            }

            public ElementCheckResult CheckAddNewRoot()
            {
                return CheckAddNewGeneric(null);
            }

            private IAutosarRoot AddNew(Func<AutosarRoot> create)
            {
                // A failed add is turned into an exception by EvaluateResultForException before
                // root is returned, so callers never get a silent null from a failed add.
                BaseElement.EvaluateResultForException(TryAddNewGeneric<AutosarRoot, IAutosarRoot>(create, null, out IAutosarRoot root, false));
                return root;
            }
        }
    }
}
