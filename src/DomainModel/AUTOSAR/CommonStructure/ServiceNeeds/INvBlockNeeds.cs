namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on a block of non-volatile memory.
    /// </summary>
    public interface INvBlockNeeds : IServiceNeeds
    {
    }
}
