namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on the OBD service that gives monitor test results.
    /// </summary>
    public interface IObdMonitorServiceNeeds : IServiceNeeds
    {
    }
}
