namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate.EcucModuleDefDescriptors
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The access to the container definitions of a module definition.
    /// </summary>
    public interface IContainersDescriptor : IListDescriptor<IEcucContainerDef>
    {
        IEcucChoiceContainerDef AddNewEcucChoiceContainerDef(bool configure = false);

        IEcucParamConfContainerDef AddNewEcucParamConfContainerDef(bool configure = false);
    }
}
