namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on a storage condition that gates the storing of diagnostic events.
    /// </summary>
    public interface IDiagnosticStorageConditionNeeds : IServiceNeeds
    {
    }
}
