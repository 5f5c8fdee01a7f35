namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs of a user of the ECU State Manager.
    /// </summary>
    public interface IEcuStateMgrUserNeeds : IServiceNeeds
    {
    }
}
