namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// An element that is an entity of its own in the model, with an identity independent of its values.
    /// </summary>
    public interface IEntityId
    {
    }
}
