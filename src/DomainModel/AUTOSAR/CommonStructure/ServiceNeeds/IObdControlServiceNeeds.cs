namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on the OBD service that controls on-board systems.
    /// </summary>
    public interface IObdControlServiceNeeds : IServiceNeeds
    {
    }
}
