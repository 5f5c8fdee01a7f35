namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on a checkpoint of an entity supervised by the Watchdog Manager.
    /// </summary>
    public interface ISupervisedEntityCheckpointNeeds : IServiceNeeds
    {
    }
}
