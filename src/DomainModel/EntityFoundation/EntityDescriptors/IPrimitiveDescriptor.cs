namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The access to a property holding a plain value (text, number, enumeration literal).
    /// <see cref="Set"/> throws when the value is refused; <see cref="TrySet"/> reports it.
    /// </summary>
    public interface IPrimitiveDescriptor<T> : IPropertyDescriptor<T>
    {
        void Set(T value = default);

        ElementCheckResult TrySet(T value);

        ElementCheckResult CheckSet(T value);
    }
}
