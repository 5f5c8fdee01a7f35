namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// The access to a list of references to objects outside the AUTOSAR model.
    /// </summary>
    public interface IORListDescriptor<T> : IListDescriptor<T>
    {
        void Add(T item);
    }
}
