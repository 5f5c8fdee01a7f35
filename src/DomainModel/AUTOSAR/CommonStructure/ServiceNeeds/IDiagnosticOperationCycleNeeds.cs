namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on an operation cycle of the Diagnostic Event Manager.
    /// </summary>
    public interface IDiagnosticOperationCycleNeeds : IServiceNeeds
    {
    }
}
