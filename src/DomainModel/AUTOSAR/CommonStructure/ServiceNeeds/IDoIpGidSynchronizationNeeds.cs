namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on the synchronization of the group identification of Diagnostics over IP.
    /// </summary>
    public interface IDoIpGidSynchronizationNeeds : IServiceNeeds
    {
    }
}
