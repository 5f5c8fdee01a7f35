/*
 * Holds one plain value. CheckSet requires a writeable owner and then the optional custom check.
 * TrySet stores only an accepted value that differs and raises a change, Set throws on refusal,
 * and Clear sets the default. Copying writes the value straight into the target.
 */
namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    using System;
    using System.Collections.Generic;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// A property holding a plain value. A new value is taken only when the owner is writeable
    /// and the property's own check accepts it.
    /// </summary>
    public class PrimitiveDescriptor<T> : BaseDescriptor, IPrimitiveDescriptor<T>, ICopyableDescriptor
    {
        private Func<T, ElementCheckResult> customCheck;
        private T value;

        public bool Optional { get; private set; }

        public bool MayBeReferenced { get; private set; }

        public T Value => value;

        public void Initialize(BaseElement owner, IPrimitiveDescriptorStatic readOnlyPropertyDescriptorStatic, bool optional = true, bool mayBeReferenced = false, Func<T, ElementCheckResult> customCheck = null)
        {
            Optional = optional;
            MayBeReferenced = mayBeReferenced;
            this.customCheck = customCheck;
            InitializeDescriptor(owner, readOnlyPropertyDescriptorStatic);
        }

        public ElementCheckResult CheckSet(T newValue)
        {
            ElementCheckResult result = CheckOwnerIsWriteable();
            // A null result from the custom check counts as Empty. The check is skipped when the
            // owner is not writeable.
            return result && customCheck != null ? customCheck(newValue) ?? ElementCheckResult.Empty : result;
        }

        public ElementCheckResult TrySet(T newValue)
        {
            ElementCheckResult result = CheckSet(newValue);
            // Values are compared with the default equality comparer. Example: setting 5 over 5
            // passes but raises no change.
            if (result && !EqualityComparer<T>.Default.Equals(value, newValue))
            {
                value = newValue;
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
            Set(default);
        }

        void ICopyableDescriptor.CopyTo(BaseDescriptor target, ICopyProtocol copyProtocol, List<BaseElement> copies)
        {
            // The value is written without CheckSet, and a change is raised even when it equals
            // the target's current value.
            var copy = (PrimitiveDescriptor<T>)target;
            copy.value = value;
            copy.OnValueChanged();
        }
    }
}
