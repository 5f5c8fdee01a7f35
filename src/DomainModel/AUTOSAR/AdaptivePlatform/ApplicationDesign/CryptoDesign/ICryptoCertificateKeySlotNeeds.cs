namespace torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CryptoDesign
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;

    /// <summary>
    /// The needs on a crypto key slot that holds the key of a certificate.
    /// </summary>
    public interface ICryptoCertificateKeySlotNeeds : IServiceNeeds
    {
    }
}
