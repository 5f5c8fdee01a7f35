namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The access to a property that owns its value: the value is created through the descriptor.
    /// </summary>
    public interface ICreateablePropertyDescriptor<T> : IPropertyDescriptor<T>
    {
        T SetNew(bool configure = false);

        ElementCheckResult TrySetNew(out T value, bool configure = false);

        ElementCheckResult CheckSetNew();
    }
}
