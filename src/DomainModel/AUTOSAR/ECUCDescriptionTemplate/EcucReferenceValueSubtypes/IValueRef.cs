namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes
{
    /// <summary>
    /// An element that an ECUC reference value can point to.
    /// </summary>
    public interface IValueRef
    {
    }
}
