namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs of a user of Diagnostic Log and Trace.
    /// </summary>
    public interface IDltUserNeeds : IServiceNeeds
    {
    }
}
