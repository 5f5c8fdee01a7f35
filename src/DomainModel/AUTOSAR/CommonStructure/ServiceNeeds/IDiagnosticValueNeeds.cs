namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on a data value read or written through diagnostics.
    /// </summary>
    public interface IDiagnosticValueNeeds : IServiceNeeds
    {
    }
}
