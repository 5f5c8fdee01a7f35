namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// The shared information of the descriptors of a read-only or calculated list, created once per class and property.
    /// </summary>
    public class ReadOnlyListDescriptorStatic : IReadOnlyListDescriptorStatic
    {
        public ReadOnlyListDescriptorStatic(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
