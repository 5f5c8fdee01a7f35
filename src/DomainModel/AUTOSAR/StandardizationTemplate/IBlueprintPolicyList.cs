namespace torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// A blueprint policy for a list attribute: how many elements a derived element may have in it.
    /// </summary>
    public interface IBlueprintPolicyList : IBlueprintPolicy
    {
        IPrimitiveDescriptor<uint?> MaxNumberOfElements { get; }

        IPrimitiveDescriptor<uint?> MinNumberOfElements { get; }
    }
}
