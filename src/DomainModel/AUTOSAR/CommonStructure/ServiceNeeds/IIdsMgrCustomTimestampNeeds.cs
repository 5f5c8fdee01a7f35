namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on a custom timestamp provided to the Intrusion Detection System Manager.
    /// </summary>
    public interface IIdsMgrCustomTimestampNeeds : IServiceNeeds
    {
    }
}
