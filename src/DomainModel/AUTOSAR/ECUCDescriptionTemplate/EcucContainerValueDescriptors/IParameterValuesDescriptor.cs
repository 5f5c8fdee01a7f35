namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucContainerValueDescriptors
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The access to the parameter values of a container value.
    /// </summary>
    public interface IParameterValuesDescriptor : IListDescriptor<IEcucParameterValue>
    {
        IEcucAddInfoParamValue AddNewEcucAddInfoParamValue(bool configure = false);

        IEcucNumericalParamValue AddNewEcucNumericalParamValue(bool configure = false);

        IEcucTextualParamValue AddNewEcucTextualParamValue(bool configure = false);
    }
}
