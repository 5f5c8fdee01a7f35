namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// The shared information of the descriptors of a read-only or calculated property, created once per class and property.
    /// </summary>
    public class ReadOnlyPropertyDescriptorStatic : IReadOnlyPropertyDescriptorStatic
    {
        public ReadOnlyPropertyDescriptorStatic(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
