namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on the status of an indicator.
    /// </summary>
    public interface IIndicatorStatusNeeds : IServiceNeeds
    {
    }
}
