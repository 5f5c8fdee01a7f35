namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on the V2X data manager.
    /// </summary>
    public interface IV2xDataManagerNeeds : IServiceNeeds
    {
    }
}
