namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on the Function Inhibition Manager for one function.
    /// </summary>
    public interface IFunctionInhibitionNeeds : IServiceNeeds
    {
    }
}
