namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on the further action byte of diagnostic data.
    /// </summary>
    public interface IFurtherActionByteNeeds : IServiceNeeds
    {
    }
}
