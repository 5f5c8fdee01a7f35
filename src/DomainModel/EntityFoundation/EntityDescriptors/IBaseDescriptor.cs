namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The access to one property of one element.
    /// </summary>
    public interface IBaseDescriptor
    {
        BaseElement Owner { get; }

        string Name { get; }
    }
}
