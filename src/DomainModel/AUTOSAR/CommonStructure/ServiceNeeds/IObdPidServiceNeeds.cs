namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on the OBD services that give parameter identifiers.
    /// </summary>
    public interface IObdPidServiceNeeds : IServiceNeeds
    {
    }
}
