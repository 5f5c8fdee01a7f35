namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on the Diagnostic Communication Manager.
    /// </summary>
    public interface IDiagnosticCommunicationManagerNeeds : IServiceNeeds
    {
    }
}
