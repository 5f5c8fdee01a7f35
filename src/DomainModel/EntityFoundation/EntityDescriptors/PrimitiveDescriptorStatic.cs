namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// The shared information of the descriptors of a property holding a plain value, created once per class and property.
    /// </summary>
    public class PrimitiveDescriptorStatic : IPrimitiveDescriptorStatic
    {
        public PrimitiveDescriptorStatic(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
