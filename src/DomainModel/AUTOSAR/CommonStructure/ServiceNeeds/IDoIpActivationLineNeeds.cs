namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on the activation line of Diagnostics over IP.
    /// </summary>
    public interface IDoIpActivationLineNeeds : IServiceNeeds
    {
    }
}
