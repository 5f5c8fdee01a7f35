namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on Secure Onboard Communication.
    /// </summary>
    public interface ISecureOnBoardCommunicationNeeds : IServiceNeeds
    {
    }
}
