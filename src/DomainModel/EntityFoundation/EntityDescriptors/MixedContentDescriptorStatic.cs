namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// The shared information of the descriptors of mixed text and element content, created once per class and property.
    /// </summary>
    public class MixedContentDescriptorStatic : IMixedContentDescriptorStatic
    {
        public MixedContentDescriptorStatic(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
