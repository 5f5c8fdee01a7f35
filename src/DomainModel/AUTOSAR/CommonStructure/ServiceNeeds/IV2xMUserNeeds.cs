namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs of a user of the V2X management.
    /// </summary>
    public interface IV2xMUserNeeds : IServiceNeeds
    {
    }
}
