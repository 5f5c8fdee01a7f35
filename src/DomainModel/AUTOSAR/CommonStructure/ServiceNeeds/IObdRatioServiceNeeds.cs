namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on an OBD in-use monitor performance ratio.
    /// </summary>
    public interface IObdRatioServiceNeeds : IServiceNeeds
    {
    }
}
