namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on a diagnostic event reported to the Diagnostic Event Manager.
    /// </summary>
    public interface IDiagnosticEventNeeds : IServiceNeeds
    {
    }
}
