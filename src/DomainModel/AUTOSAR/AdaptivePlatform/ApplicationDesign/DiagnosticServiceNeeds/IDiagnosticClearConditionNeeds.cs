namespace torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;

    /// <summary>
    /// The needs on a condition that allows the clearing of diagnostic information.
    /// </summary>
    public interface IDiagnosticClearConditionNeeds : IServiceNeeds
    {
    }
}
