namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on a routine started, stopped or queried through diagnostics.
    /// </summary>
    public interface IDiagnosticRoutineNeeds : IServiceNeeds
    {
    }
}
