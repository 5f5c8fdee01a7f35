namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// The shared information of the descriptors of a list of plain values, created once per class and property.
    /// </summary>
    public class PrimitiveListDescriptorStatic : IPrimitiveListDescriptorStatic
    {
        public PrimitiveListDescriptorStatic(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
