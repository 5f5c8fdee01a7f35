namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on reporting security events to the Intrusion Detection System Manager.
    /// </summary>
    public interface IIdsMgrNeeds : IServiceNeeds
    {
    }
}
