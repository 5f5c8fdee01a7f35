/*
 * Gives every descriptor an owner element, the shared static information of its property, and two
 * change events. Subclasses call InitializeDescriptor once to set these and register with the
 * owner. Before a change they call CheckOwnerIsWriteable, and after it OnValueChanged or
 * RaiseCollectionChanged, which tell direct listeners first and then the owner.
 */
namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    using System.Collections.Specialized;
    using System.ComponentModel;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The base of all descriptors: the owner element, the shared static information of the
    /// property and the change notifications.
    /// </summary>
    public abstract class BaseDescriptor : IBaseDescriptor, INotifyPropertyChanged, INotifyCollectionChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public BaseElement Owner { get; private set; }

        public IBaseDescriptorStatic StaticDescriptor { get; private set; }

        public string Name => StaticDescriptor?.Name;

        public bool IsInitialized { get; private set; }

        internal void RaiseCollectionChanged(NotifyCollectionChangedAction action, object item, int index = -1, int oldIndex = -1)
        {
            // A Reset action or a null item gives a Reset event; Move keeps both indexes; any
            // other action carries only the item, and index is dropped.
            NotifyCollectionChangedEventArgs arguments = action == NotifyCollectionChangedAction.Reset || item == null
                ? new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset)
                : action == NotifyCollectionChangedAction.Move
                    ? new NotifyCollectionChangedEventArgs(action, item, index, oldIndex)
                    : new NotifyCollectionChangedEventArgs(action, item);
            CollectionChanged?.Invoke(this, arguments);
            // The owner is told after direct listeners, with the action actually sent, so a change
            // with a null item reaches it as Reset.
            Owner?.RaiseOwnerAfterCollectionChanged(this, arguments.Action, item);
        }

        protected void InitializeDescriptor(BaseElement owner, IBaseDescriptorStatic staticDescriptor)
        {
            Owner = owner;
            StaticDescriptor = staticDescriptor;
            IsInitialized = true;
            // Registration comes after Owner and StaticDescriptor are set; without an owner
            // nothing is registered.
            owner?.RegisterDescriptor(this);
        }

        protected ElementCheckResult CheckOwnerIsWriteable()
        {
            // A descriptor without an owner always passes this check.
            return Owner == null ? ElementCheckResult.Empty : Owner.CheckIsWriteable();
        }

        protected void OnValueChanged()
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Value"));
            Owner?.RaiseDescriptorChanged(this);
        }
    }
}
