namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs of a user of the Communication Manager on the communication of its channels.
    /// </summary>
    public interface IComMgrUserNeeds : IServiceNeeds
    {
    }
}
