namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucParameterValueSubtypes
{
    /// <summary>
    /// A definition that an ECUC parameter value can be defined by.
    /// </summary>
    public interface IDefinitionRef
    {
    }
}
