namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes
{
    /// <summary>
    /// An element that an evaluated variant set can list.
    /// </summary>
    public interface IEvaluatedElementRefs
    {
    }
}
