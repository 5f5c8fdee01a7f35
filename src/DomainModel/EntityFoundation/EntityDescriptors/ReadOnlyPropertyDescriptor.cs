namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    using System;
    using System.Collections.Generic;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// A property whose value is calculated by its owner. It reports a change whenever one of the
    /// descriptors the value is taken from changes.
    /// </summary>
    public class ReadOnlyPropertyDescriptor<T> : BaseDescriptor, IReadOnlyPropertyDescriptor<T>
    {
        private Func<T> getter;
        private NotificationSources sources;

        public bool ReturnsNull { get; private set; }

        public T Value => getter();

        public void Initialize(BaseElement owner, IReadOnlyPropertyDescriptorStatic readOnlyPropertyDescriptorStatic, Func<T> getter, bool returnsNull = false, Func<IEnumerable<IBaseDescriptor>> notificationDescriptorsGetter = null)
        {
            this.getter = getter;
            ReturnsNull = returnsNull;
            InitializeDescriptor(owner, readOnlyPropertyDescriptorStatic);
            sources = new NotificationSources(notificationDescriptorsGetter, OnValueChanged);
            sources.Watch();
        }
    }
}
