namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on the information the Diagnostic Event Manager keeps about a diagnostic event.
    /// </summary>
    public interface IDiagnosticEventInfoNeeds : IServiceNeeds
    {
    }
}
