namespace torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate
{
    /// <summary>
    /// A blueprint policy for a single-valued attribute that a derived element may set.
    /// </summary>
    public interface IBlueprintPolicySingle : IBlueprintPolicy
    {
    }
}
