namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    using System.ComponentModel;

    /// <summary>
    /// The access to a single-valued property.
    /// </summary>
    public interface IPropertyDescriptor<T> : IBaseDescriptor, INotifyPropertyChanged
    {
        T Value { get; }

        void Clear();
    }
}
