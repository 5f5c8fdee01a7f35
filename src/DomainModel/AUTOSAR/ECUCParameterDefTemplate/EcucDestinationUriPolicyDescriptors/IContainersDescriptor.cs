namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate.EcucDestinationUriPolicyDescriptors
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The access to the container definitions of a destination URI policy.
    /// </summary>
    public interface IContainersDescriptor : IListDescriptor<IEcucContainerDef>
    {
        IEcucChoiceContainerDef AddNewEcucChoiceContainerDef(bool configure = false);

        IEcucParamConfContainerDef AddNewEcucParamConfContainerDef(bool configure = false);
    }
}
