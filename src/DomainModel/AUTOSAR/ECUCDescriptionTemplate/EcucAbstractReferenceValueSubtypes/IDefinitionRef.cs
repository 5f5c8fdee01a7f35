namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucAbstractReferenceValueSubtypes
{
    /// <summary>
    /// A definition that an ECUC reference value can be defined by.
    /// </summary>
    public interface IDefinitionRef
    {
    }
}
