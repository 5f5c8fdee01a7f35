namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate.EcucDestinationUriPolicyDescriptors
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The access to the parameter definitions of a destination URI policy.
    /// </summary>
    public interface IParametersDescriptor : IListDescriptor<IEcucParameterDef>
    {
    }
}
