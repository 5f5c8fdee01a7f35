namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on a service that a vendor defines.
    /// </summary>
    public interface IVendorSpecificServiceNeeds : IServiceNeeds
    {
    }
}
