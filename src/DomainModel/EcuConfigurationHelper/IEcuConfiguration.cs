namespace torneTec.SystemDesk.DomainModel.EcuConfigurationHelper
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.SystemTemplate;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// An ECU configuration: the module configurations of one ECU of a source system.
    /// </summary>
    public interface IEcuConfiguration : IModuleConfigurationCollection
    {
        IARPropertyDescriptor<ISystem> SourceSystemRef { get; }
    }
}
