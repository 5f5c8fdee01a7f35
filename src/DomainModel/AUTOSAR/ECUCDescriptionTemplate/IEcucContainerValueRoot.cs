namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// An element that holds ECUC container values directly: a module configuration or a container
    /// value. Containers are moved from one such element to another.
    /// </summary>
    public interface IEcucContainerValueRoot : IARObject
    {
        /// <summary>
        /// Gets the list that holds the element's own container values.
        /// </summary>
        ICreateableListDescriptor<IEcucContainerValue> GetContainersDescriptor();
    }
}
