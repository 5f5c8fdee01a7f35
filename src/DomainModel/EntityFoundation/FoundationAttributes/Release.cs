namespace torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes
{
    /// <summary>
    /// The AUTOSAR releases a meta-class can be registered with.
    /// </summary>
    public enum Release
    {
        AR_4_0_3,
    }
}
