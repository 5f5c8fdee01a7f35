namespace torneTec.SystemDesk.DomainModel.VEcu
{
    /// <summary>
    /// A virtual ECU of the adaptive platform.
    /// </summary>
    public interface IAdaptiveVEcu : IVEcu
    {
    }
}
