namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucContainerValueDescriptors
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The access to the reference values of a container value.
    /// </summary>
    public interface IReferenceValuesDescriptor : IListDescriptor<IEcucAbstractReferenceValue>
    {
        IEcucInstanceReferenceValue AddNewEcucInstanceReferenceValue(bool configure = false);

        IEcucReferenceValue AddNewEcucReferenceValue(bool configure = false);
    }
}
