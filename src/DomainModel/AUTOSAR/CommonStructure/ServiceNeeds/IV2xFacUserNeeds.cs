namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs of a user of the V2X facilities.
    /// </summary>
    public interface IV2xFacUserNeeds : IServiceNeeds
    {
    }
}
