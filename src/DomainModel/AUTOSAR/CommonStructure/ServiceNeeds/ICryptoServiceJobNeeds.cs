namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on a job of the Crypto Service Manager.
    /// </summary>
    public interface ICryptoServiceJobNeeds : IServiceNeeds
    {
    }
}
