namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on an enable condition that gates the evaluation of diagnostic events.
    /// </summary>
    public interface IDiagnosticEnableConditionNeeds : IServiceNeeds
    {
    }
}
