namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on the warning indicator requested bit of a diagnostic event.
    /// </summary>
    public interface IWarningIndicatorRequestedBitNeeds : IServiceNeeds
    {
    }
}
