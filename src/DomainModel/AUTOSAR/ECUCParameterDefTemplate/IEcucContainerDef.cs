namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    /// <summary>
    /// A container definition of an ECUC module definition.
    /// </summary>
    public interface IEcucContainerDef : IEcucDefinitionElement
    {
    }
}
