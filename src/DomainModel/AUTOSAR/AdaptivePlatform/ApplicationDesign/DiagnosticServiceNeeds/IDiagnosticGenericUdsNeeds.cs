namespace torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;

    /// <summary>
    /// The needs on a UDS service that the application handles itself.
    /// </summary>
    public interface IDiagnosticGenericUdsNeeds : IServiceNeeds
    {
    }
}
