namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate.EcucParamConfContainerDefDescriptors
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The access to the sub-container definitions of a container definition.
    /// </summary>
    public interface ISubContainersDescriptor : IListDescriptor<IEcucContainerDef>
    {
        IEcucChoiceContainerDef AddNewEcucChoiceContainerDef(bool configure = false);

        IEcucParamConfContainerDef AddNewEcucParamConfContainerDef(bool configure = false);
    }
}
