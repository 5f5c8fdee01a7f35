namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on the security of diagnostic communication.
    /// </summary>
    public interface IDiagnosticsCommunicationSecurityNeeds : IServiceNeeds
    {
    }
}
