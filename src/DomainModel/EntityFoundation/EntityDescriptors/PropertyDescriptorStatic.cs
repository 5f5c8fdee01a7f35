namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// The shared information of the descriptors of a single-valued property, created once per class and property.
    /// </summary>
    public class PropertyDescriptorStatic : IPropertyDescriptorStatic
    {
        public PropertyDescriptorStatic(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
