namespace torneTec.SystemDesk.DomainModel.EcuConfigurationHelper
{
    using System.Collections.Generic;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.SoftwareSystems.AUTOSAR.ARRoot;

    /// <summary>
    /// An AUTOSAR root that collects module configurations: an ECU configuration or a virtual ECU.
    /// </summary>
    public interface IModuleConfigurationCollection : IAutosarRoot
    {
        IPrimitiveDescriptor<string> Name { get; }

        /// <summary>
        /// Gets the module configurations that are active in this collection: those its ECUC value
        /// collections list.
        /// </summary>
        IEnumerable<IEcucModuleConfigurationValues> GetModuleConfigurationValues();
    }
}
