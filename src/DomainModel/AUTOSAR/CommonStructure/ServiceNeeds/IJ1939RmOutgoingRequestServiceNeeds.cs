namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on the J1939 Request Manager for outgoing requests.
    /// </summary>
    public interface IJ1939RmOutgoingRequestServiceNeeds : IServiceNeeds
    {
    }
}
