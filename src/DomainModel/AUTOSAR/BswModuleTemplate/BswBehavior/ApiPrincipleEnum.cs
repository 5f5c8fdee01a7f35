namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    /// <summary>
    /// Whether an exclusive area has one API for the whole module or one per executable entity
    /// (API-PRINCIPLE); Undefined while none is set.
    /// </summary>
    public enum ApiPrincipleEnum
    {
        Undefined,
        Common,
        PerExecutable
    }
}
