namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on the Diagnostic Event Manager.
    /// </summary>
    public interface IDiagnosticEventManagerNeeds : IServiceNeeds
    {
    }
}
