namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The record of a clone operation that callers keep across several copies, so that
    /// references between the copied elements point to the copies.
    /// </summary>
    public interface ICloneProtocol : ICopyProtocol
    {
    }
}
