namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The access to a list property whose items can be removed and reordered.
    /// </summary>
    public interface IListDescriptor<T> : IReadOnlyListDescriptor<T>
    {
        bool IsDefaultSorting { get; }

        bool Remove(T item);

        ElementCheckResult TryRemove(T item);

        bool TryMove(T item, int index);

        void Clear();

        ElementCheckResult Sort(System.Collections.Generic.IEnumerable<T> newOrder);
    }
}
