namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// The shared information of the descriptors of a read-only or calculated property.
    /// </summary>
    public interface IReadOnlyPropertyDescriptorStatic : IBaseDescriptorStatic
    {
    }
}
