namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// The access to a list of plain values, or of values kept in the owner's own storage.
    /// </summary>
    public interface IPrimitiveListDescriptor<T> : IReadOnlyListDescriptor<T>
    {
        void Add(T item);

        bool Remove(T item);

        void Clear();
    }
}
