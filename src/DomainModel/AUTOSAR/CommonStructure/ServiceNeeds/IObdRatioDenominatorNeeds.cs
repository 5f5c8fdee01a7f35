namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on the denominator of an OBD in-use monitor performance ratio.
    /// </summary>
    public interface IObdRatioDenominatorNeeds : IServiceNeeds
    {
    }
}
