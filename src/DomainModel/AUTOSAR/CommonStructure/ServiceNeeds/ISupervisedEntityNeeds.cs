namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on an entity supervised by the Watchdog Manager.
    /// </summary>
    public interface ISupervisedEntityNeeds : IServiceNeeds
    {
    }
}
