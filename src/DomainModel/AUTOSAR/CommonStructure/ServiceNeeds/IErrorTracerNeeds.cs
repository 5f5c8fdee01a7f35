namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on reporting errors to an error tracer.
    /// </summary>
    public interface IErrorTracerNeeds : IServiceNeeds
    {
    }
}
