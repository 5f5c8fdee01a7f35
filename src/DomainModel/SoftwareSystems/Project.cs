namespace torneTec.SystemDesk.DomainModel.SoftwareSystems
{
    using System.Collections.Generic;
    using System.Linq;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.SoftwareSystems.AUTOSAR.ARRoot;

    /// <summary>
    /// A project: its name, the file it is stored in and its AUTOSAR roots.
    /// </summary>
    public class Project : BaseElement
    {
        private static readonly IPrimitiveDescriptorStatic NameStatic = new PrimitiveDescriptorStatic("Name");
        private static readonly IPrimitiveDescriptorStatic FileStatic = new PrimitiveDescriptorStatic("File");
        private static readonly IListDescriptorStatic AutosarRootsStatic = new ListDescriptorStatic("AutosarRoots");
        private PrimitiveDescriptor<string> nameDescriptor;
        private PrimitiveDescriptor<string> fileDescriptor;
        private CreateableListDescriptor<IAutosarRoot, AutosarRoot> autosarRootsDescriptor;

        public Project(string name, string file)
            : base((BaseElement)null)
        {
            Name.Set(name);
            File.Set(file);
        }

        protected Project(Project source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public IPrimitiveDescriptor<string> Name
        {
            get
            {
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

        public ICreateableListDescriptor<IAutosarRoot> AutosarRoots
        {
            get
            {
                autosarRootsDescriptor = autosarRootsDescriptor ?? new CreateableListDescriptor<IAutosarRoot, AutosarRoot>();
                if (!autosarRootsDescriptor.IsInitialized)
                {
                    autosarRootsDescriptor.Initialize(this, AutosarRootsStatic, () => new AutosarRoot(this), true, 0, byte.MaxValue, true);
                }

                return autosarRootsDescriptor;
            }
        }

        /// <summary>
        /// Gets the elements of the given kind in all AUTOSAR roots of the project.
        /// </summary>
        public IEnumerable<T> QueryElements<T>()
        {
            return AutosarRoots.OfType<BaseElement>().SelectMany(root => root.GetSelfAndDescendants()).OfType<T>();
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new Project(this, newOwner, copyProtocol);
        }
    }
}
