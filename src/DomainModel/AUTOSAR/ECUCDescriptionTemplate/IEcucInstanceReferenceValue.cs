namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    /// <summary>
    /// An instance reference value of a container value.
    /// </summary>
    public interface IEcucInstanceReferenceValue : IEcucAbstractReferenceValue
    {
    }
}
