namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on the group identification of Diagnostics over IP.
    /// </summary>
    public interface IDoIpGidNeeds : IServiceNeeds
    {
    }
}
