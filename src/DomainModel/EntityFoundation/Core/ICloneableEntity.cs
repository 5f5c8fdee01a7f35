namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// An element that can be deep copied.
    /// </summary>
    public interface ICloneableEntity
    {
    }
}
