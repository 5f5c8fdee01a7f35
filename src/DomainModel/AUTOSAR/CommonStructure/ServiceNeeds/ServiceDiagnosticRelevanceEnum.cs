namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// Whether a service dependency is relevant for diagnostics; NONE when it is not stated.
    /// </summary>
    public enum ServiceDiagnosticRelevanceEnum
    {
        NONE,
        IS_NOT_RELEVANT,
        IS_RELEVANT,
    }
}
