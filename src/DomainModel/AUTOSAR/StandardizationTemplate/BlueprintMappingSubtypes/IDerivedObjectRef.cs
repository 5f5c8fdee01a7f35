namespace torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes
{
    /// <summary>
    /// An element that a blueprint mapping names as derived from its blueprint.
    /// </summary>
    public interface IDerivedObjectRef
    {
    }
}
