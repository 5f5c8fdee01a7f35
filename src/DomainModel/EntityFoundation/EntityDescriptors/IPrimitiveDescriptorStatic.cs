namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// The shared information of the descriptors of a property holding a plain value.
    /// </summary>
    public interface IPrimitiveDescriptorStatic : IBaseDescriptorStatic
    {
    }
}
