namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// An element whose children's short names must be unique among each other.
    /// </summary>
    public interface IAmANamespace
    {
    }
}
