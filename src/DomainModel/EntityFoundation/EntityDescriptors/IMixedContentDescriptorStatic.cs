namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// The shared information of the descriptors of mixed text and element content.
    /// </summary>
    public interface IMixedContentDescriptorStatic : IBaseDescriptorStatic
    {
    }
}
