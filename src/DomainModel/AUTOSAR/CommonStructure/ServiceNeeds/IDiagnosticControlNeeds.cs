namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on controlling the diagnostic functions of the ECU.
    /// </summary>
    public interface IDiagnosticControlNeeds : IServiceNeeds
    {
    }
}
