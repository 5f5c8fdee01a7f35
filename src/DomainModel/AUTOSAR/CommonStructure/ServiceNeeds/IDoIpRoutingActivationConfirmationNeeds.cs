namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on the confirmation of a routing activation of Diagnostics over IP.
    /// </summary>
    public interface IDoIpRoutingActivationConfirmationNeeds : IServiceNeeds
    {
    }
}
