namespace torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The access to the blueprint policies of a blueprintable element.
    /// </summary>
    public interface IBlueprintPolicysDescriptor : IListDescriptor<IBlueprintPolicy>
    {
        IBlueprintPolicyList AddNewBlueprintPolicyList(bool configure = false);

        IBlueprintPolicyNotModifiable AddNewBlueprintPolicyNotModifiable(bool configure = false);

        IBlueprintPolicySingle AddNewBlueprintPolicySingle(bool configure = false);
    }
}
