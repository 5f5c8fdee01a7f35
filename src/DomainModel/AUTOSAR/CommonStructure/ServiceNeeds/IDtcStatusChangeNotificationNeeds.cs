namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on being notified when the status of a DTC changes.
    /// </summary>
    public interface IDtcStatusChangeNotificationNeeds : IServiceNeeds
    {
    }
}
