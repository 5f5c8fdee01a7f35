namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// The shared information of the descriptors of a single-valued property.
    /// </summary>
    public interface IPropertyDescriptorStatic : IBaseDescriptorStatic
    {
    }
}
