namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on the availability of a function under function inhibition.
    /// </summary>
    public interface IFunctionInhibitionAvailabilityNeeds : IServiceNeeds
    {
    }
}
