/*
 * Exposes one value kept by the owner, read through the getter and written through the setter
 * given to Initialize. A write must pass the writeable check, then the set veto, then the custom
 * check on the new value, and only then does the setter run. NotificationSources receives the
 * getter for the descriptors to follow and OnValueChanged as its callback, so changes made
 * elsewhere to that storage can be reported.
 */
namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    using System;
    using System.Collections.Generic;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// A property that is read and written through its owner's own storage (for example a value
    /// kept in ADMIN-DATA). A new value passes the owner's writeable check and the property's
    /// own check before the setter runs.
    /// </summary>
    public class CalculatedPropertyDescriptor<T> : BaseDescriptor, IPrimitiveDescriptor<T>
    {
        private Func<T> getter;
        private Action<T> setter;
        private Func<T, ElementCheckResult> customCheck;
        private Func<ElementCheckResult> setVeto;
        private NotificationSources sources;

        public bool Optional { get; private set; }

        public T Value => getter();

        public void Initialize(BaseElement owner, IReadOnlyPropertyDescriptorStatic readOnlyPropertyDescriptorStatic, Func<T> getter, Action<T> setter, bool optional = true, Func<T, ElementCheckResult> customCheck = null, Func<ElementCheckResult> setVeto = null, Func<IEnumerable<IBaseDescriptor>> notificationDescriptorsGetter = null)
        {
            this.getter = getter;
            this.setter = setter;
            this.customCheck = customCheck;
            this.setVeto = setVeto;
            Optional = optional;
            InitializeDescriptor(owner, readOnlyPropertyDescriptorStatic);
            // Sources are built after InitializeDescriptor, once Owner is set for OnValueChanged.
            sources = new NotificationSources(notificationDescriptorsGetter, OnValueChanged);
            sources.Watch();
        }

        public ElementCheckResult CheckSet(T newValue)
        {
            ElementCheckResult result = CheckOwnerIsWriteable();
            if (result && setVeto != null)
            {
                // A null result from the veto counts as ElementCheckResult.Empty.
                result = setVeto() ?? ElementCheckResult.Empty;
            }

            // The custom check sees the new value only if the earlier checks pass.
            return result && customCheck != null ? customCheck(newValue) ?? ElementCheckResult.Empty : result;
        }

        public ElementCheckResult TrySet(T newValue)
        {
            ElementCheckResult result = CheckSet(newValue);
            if (result)
            {
                setter(newValue);
                // The setter can create or replace the storage, so the descriptors to watch are
                // taken again after each set.
                sources.Watch();
                // The change is reported after every successful set, even when the value stays the
                // same.
                OnValueChanged();
            }

            return result;
        }

        public void Set(T newValue = default)
        {
            BaseElement.EvaluateResultForException(TrySet(newValue));
        }

        public void Clear()
        {
            // Clear writes default(T) through the full check path, so it can fail like any other
            // set.
            Set(default);
        }
    }
}
