/*
 * An abstract base for AUTOSAR roots that gather module configurations. It gives each root a
 * lazily created Name descriptor and finds the active module configurations by walking its own
 * element tree for ECUC value collections.
 */
namespace torneTec.SystemDesk.DomainModel.EcuConfigurationHelper
{
    using System.Collections.Generic;
    using System.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.SoftwareSystems.AUTOSAR.ARRoot;

    /// <summary>
    /// An AUTOSAR root that collects module configurations; the active ones are those its ECUC
    /// value collections list.
    /// </summary>
    public abstract class ModuleConfigurationCollection : AutosarRoot, IModuleConfigurationCollection
    {
        private static readonly IPrimitiveDescriptorStatic NameStatic = new PrimitiveDescriptorStatic("Name");
        private PrimitiveDescriptor<string> nameDescriptor;

        protected ModuleConfigurationCollection(BaseElement owner)
            : base(owner)
        {
        }

        protected ModuleConfigurationCollection(ModuleConfigurationCollection source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public IPrimitiveDescriptor<string> Name
        {
            get
            {
                // The descriptor is created on the first read and initialized once with the shared
                // NameStatic; later reads return the same instance.
                nameDescriptor = nameDescriptor ?? new PrimitiveDescriptor<string>();
                if (!nameDescriptor.IsInitialized)
                {
                    nameDescriptor.Initialize(this, NameStatic);
                }

                return nameDescriptor;
            }
        }

        public IEnumerable<IEcucModuleConfigurationValues> GetModuleConfigurationValues()
        {
            // Walks this element and all its descendants depth-first, takes each ECUC value
            // collection's entries and follows each entry's module configuration reference. Null
            // reference values are dropped, and Distinct keeps one copy of a configuration that
            // several entries list. ToList makes the result a snapshot. Example: collections A
            // listing {M1, null} and B listing {M1, M2} give [M1, M2].
            return GetSelfAndDescendants().OfType<IEcucValueCollection>()
                .SelectMany(collection => collection.EcucValues)
                .Select(conditional => conditional.EcucModuleConfigurationValuesRef.Value)
                .Where(values => values != null)
                .Distinct()
                .ToList();
        }
    }
}
