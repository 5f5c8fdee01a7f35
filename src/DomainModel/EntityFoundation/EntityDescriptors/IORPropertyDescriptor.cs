namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The access to a property that refers to an object outside the AUTOSAR model, such as an
    /// AUTOSAR project file.
    /// </summary>
    public interface IORPropertyDescriptor<T> : IPropertyDescriptor<T>
    {
        void Set(T value);

        ElementCheckResult TrySet(T value);
    }
}
