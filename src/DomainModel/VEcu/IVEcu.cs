namespace torneTec.SystemDesk.DomainModel.VEcu
{
    using torneTec.SystemDesk.DomainModel.EcuConfigurationHelper;

    /// <summary>
    /// A virtual ECU: an AUTOSAR root that collects the module configurations of a simulated ECU.
    /// </summary>
    public interface IVEcu : IModuleConfigurationCollection
    {
    }
}
