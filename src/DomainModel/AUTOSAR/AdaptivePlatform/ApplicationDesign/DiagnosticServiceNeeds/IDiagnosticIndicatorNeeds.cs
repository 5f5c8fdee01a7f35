namespace torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;

    /// <summary>
    /// The needs on a diagnostic indicator, such as a warning lamp.
    /// </summary>
    public interface IDiagnosticIndicatorNeeds : IServiceNeeds
    {
    }
}
