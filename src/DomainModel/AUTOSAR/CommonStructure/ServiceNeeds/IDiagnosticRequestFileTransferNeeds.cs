namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on the transfer of files through diagnostics.
    /// </summary>
    public interface IDiagnosticRequestFileTransferNeeds : IServiceNeeds
    {
    }
}
