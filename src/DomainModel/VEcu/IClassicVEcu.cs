namespace torneTec.SystemDesk.DomainModel.VEcu
{
    /// <summary>
    /// A virtual ECU of the classic platform, built from a model or from code.
    /// </summary>
    public interface IClassicVEcu : IVEcu
    {
        bool IsModelBased { get; }
    }
}
