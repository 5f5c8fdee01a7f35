namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on the management of crypto keys.
    /// </summary>
    public interface ICryptoKeyManagementNeeds : IServiceNeeds
    {
    }
}
