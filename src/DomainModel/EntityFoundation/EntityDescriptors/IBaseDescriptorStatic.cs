namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// What all descriptors of one property of a class share: the property's name.
    /// </summary>
    public interface IBaseDescriptorStatic
    {
        string Name { get; }
    }
}
