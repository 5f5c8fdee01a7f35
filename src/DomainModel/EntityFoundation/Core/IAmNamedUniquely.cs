namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// An element whose short name must be unique in its namespace.
    /// </summary>
    public interface IAmNamedUniquely
    {
    }
}
