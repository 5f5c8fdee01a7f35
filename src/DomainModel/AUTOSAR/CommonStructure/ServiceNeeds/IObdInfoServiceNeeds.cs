namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on the OBD service that gives vehicle information.
    /// </summary>
    public interface IObdInfoServiceNeeds : IServiceNeeds
    {
    }
}
