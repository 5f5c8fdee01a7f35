namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The needs on the power mode status reported by Diagnostics over IP.
    /// </summary>
    public interface IDoIpPowerModeStatusNeeds : IServiceNeeds
    {
    }
}
