namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// The shared information of the descriptors of a list property.
    /// </summary>
    public interface IListDescriptorStatic : IBaseDescriptorStatic
    {
    }
}
