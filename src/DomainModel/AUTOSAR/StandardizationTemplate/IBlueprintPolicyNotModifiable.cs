namespace torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate
{
    /// <summary>
    /// A blueprint policy that keeps an attribute as the blueprint has it.
    /// </summary>
    public interface IBlueprintPolicyNotModifiable : IBlueprintPolicy
    {
    }
}
