namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;

    /// <summary>
    /// Watches the descriptors a calculated value is taken from and reports when one of them
    /// changes. The set of watched descriptors is asked for again after every change, as it can
    /// depend on the current values.
    /// </summary>
    internal class NotificationSources
    {
        private readonly Func<IEnumerable<IBaseDescriptor>> sourcesGetter;
        private readonly Action changed;
        private List<INotifyPropertyChanged> watched = new List<INotifyPropertyChanged>();

        public NotificationSources(Func<IEnumerable<IBaseDescriptor>> sourcesGetter, Action changed)
        {
            this.sourcesGetter = sourcesGetter;
            this.changed = changed;
        }

        public void Watch()
        {
            foreach (INotifyPropertyChanged source in watched)
            {
                source.PropertyChanged -= OnSourceChanged;
            }

            watched = (sourcesGetter?.Invoke() ?? Enumerable.Empty<IBaseDescriptor>()).OfType<INotifyPropertyChanged>().Distinct().ToList();
            foreach (INotifyPropertyChanged source in watched)
            {
                source.PropertyChanged += OnSourceChanged;
            }
        }

        private void OnSourceChanged(object sender, PropertyChangedEventArgs e)
        {
            Watch();
            changed();
        }
    }
}
