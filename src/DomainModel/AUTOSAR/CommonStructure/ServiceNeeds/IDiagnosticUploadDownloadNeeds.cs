namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on uploading and downloading data through diagnostics.
    /// </summary>
    public interface IDiagnosticUploadDownloadNeeds : IServiceNeeds
    {
    }
}
