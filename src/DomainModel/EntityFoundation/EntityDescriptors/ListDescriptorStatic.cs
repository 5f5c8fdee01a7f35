namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// The shared information of the descriptors of a list property, created once per class and property.
    /// </summary>
    public class ListDescriptorStatic : IListDescriptorStatic
    {
        public ListDescriptorStatic(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
