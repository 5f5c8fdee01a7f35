namespace torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes
{
    /// <summary>
    /// A blueprint that a blueprint mapping starts from.
    /// </summary>
    public interface IBlueprintRef
    {
    }
}
