namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on tests of the hardware.
    /// </summary>
    public interface IHardwareTestNeeds : IServiceNeeds
    {
    }
}
