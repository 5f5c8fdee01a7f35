namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    using System.Collections.Generic;
    using System.Collections.Specialized;

    /// <summary>
    /// The access to a list property that can be read and watched.
    /// </summary>
    public interface IReadOnlyListDescriptor<out T> : IBaseDescriptor, IEnumerable<T>, INotifyCollectionChanged
    {
        int Count { get; }
    }
}
