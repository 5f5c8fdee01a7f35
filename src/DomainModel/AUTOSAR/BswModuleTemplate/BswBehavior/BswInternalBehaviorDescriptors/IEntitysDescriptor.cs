namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.BswInternalBehaviorDescriptors
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The access to the entities of a BSW internal behavior.
    /// </summary>
    public interface IEntitysDescriptor : IListDescriptor<IBswModuleEntity>
    {
        IBswCalledEntity AddNewBswCalledEntity(bool configure = false);

        IBswInterruptEntity AddNewBswInterruptEntity(bool configure = false);

        IBswSchedulableEntity AddNewBswSchedulableEntity(bool configure = false);
    }
}
