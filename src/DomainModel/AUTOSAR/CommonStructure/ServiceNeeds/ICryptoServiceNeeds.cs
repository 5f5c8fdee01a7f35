namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on a crypto service, such as the algorithm family and key length it uses.
    /// </summary>
    public interface ICryptoServiceNeeds : IServiceNeeds
    {
    }
}
