namespace torneTec.SystemDesk.DomainModel.VariantBinding
{
    /// <summary>
    /// The binding of system constants a formula is calculated with. The library's formulas take
    /// it as an argument only; hosts that evaluate variants derive from it.
    /// </summary>
    public class BindingData
    {
    }
}
