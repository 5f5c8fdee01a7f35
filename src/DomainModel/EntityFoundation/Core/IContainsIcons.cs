namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// An element a host shows with an icon of its own.
    /// </summary>
    public interface IContainsIcons
    {
    }
}
