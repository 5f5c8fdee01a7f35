namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate.EcucParamConfContainerDefDescriptors
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The access to the parameter definitions of a container definition.
    /// </summary>
    public interface IParametersDescriptor : IListDescriptor<IEcucParameterDef>
    {
    }
}
