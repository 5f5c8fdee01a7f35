namespace torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes
{
    /// <summary>
    /// An element an SDX-REF of special data can refer to.
    /// </summary>
    public interface ISdxRef
    {
    }
}
