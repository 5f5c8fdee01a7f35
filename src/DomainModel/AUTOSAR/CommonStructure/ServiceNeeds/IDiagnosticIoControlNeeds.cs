namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on controlling an input or output through diagnostics.
    /// </summary>
    public interface IDiagnosticIoControlNeeds : IServiceNeeds
    {
    }
}
