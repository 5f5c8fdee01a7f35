namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    using System.ComponentModel;

    /// <summary>
    /// The access to a property whose value is calculated and cannot be set.
    /// </summary>
    public interface IReadOnlyPropertyDescriptor<T> : IBaseDescriptor, INotifyPropertyChanged
    {
        T Value { get; }
    }
}
