namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Core
{
    using System.ComponentModel;

    /// <summary>
    /// An element of the model: it has an owner and can be deleted.
    /// </summary>
    public interface IBaseElement : INotifyPropertyChanged
    {
        BaseElement Owner { get; }

        bool IsDeleted { get; }

        void Delete();

        ElementCheckResult CheckIsWriteable();
    }
}
