namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The access to a list property that owns its items: items are created through the descriptor.
    /// </summary>
    public interface ICreateableListDescriptor<T> : IListDescriptor<T>
    {
        T AddNew(bool configure = false);

        ElementCheckResult TryAddNew(out T value, bool configure = false);

        ElementCheckResult CheckAddNew();

        void DeleteUntouched(bool deleteUntouched = true);
    }
}
