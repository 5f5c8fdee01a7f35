namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucContainerValueSubtypes
{
    /// <summary>
    /// A definition that an ECUC container value can be defined by.
    /// </summary>
    public interface IDefinitionRef
    {
    }
}
