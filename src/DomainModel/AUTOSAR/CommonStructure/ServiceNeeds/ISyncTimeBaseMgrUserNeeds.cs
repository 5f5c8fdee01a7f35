namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs of a user of the Synchronized Time-Base Manager.
    /// </summary>
    public interface ISyncTimeBaseMgrUserNeeds : IServiceNeeds
    {
    }
}
