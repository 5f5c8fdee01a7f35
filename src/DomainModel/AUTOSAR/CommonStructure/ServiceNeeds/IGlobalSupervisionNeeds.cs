namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on the global supervision of the Watchdog Manager.
    /// </summary>
    public interface IGlobalSupervisionNeeds : IServiceNeeds
    {
    }
}
