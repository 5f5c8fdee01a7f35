namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on the support of the J1939 diagnostic message DM19.
    /// </summary>
    public interface IJ1939DcmDm19Support : IServiceNeeds
    {
    }
}
