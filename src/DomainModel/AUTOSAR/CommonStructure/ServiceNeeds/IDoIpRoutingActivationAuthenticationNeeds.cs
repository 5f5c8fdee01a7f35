namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on the authentication of a routing activation of Diagnostics over IP.
    /// </summary>
    public interface IDoIpRoutingActivationAuthenticationNeeds : IServiceNeeds
    {
    }
}
