namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on the diagnostic status of a component.
    /// </summary>
    public interface IDiagnosticComponentNeeds : IServiceNeeds
    {
    }
}
