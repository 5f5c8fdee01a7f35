namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate.EcucReferenceDefSubtypes
{
    /// <summary>
    /// A container definition that an ECUC reference definition can point to.
    /// </summary>
    public interface IDestinationRef
    {
    }
}
