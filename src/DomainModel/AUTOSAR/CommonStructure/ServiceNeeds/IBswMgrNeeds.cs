namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs of a module on the BSW Mode Manager.
    /// </summary>
    public interface IBswMgrNeeds : IServiceNeeds
    {
    }
}
