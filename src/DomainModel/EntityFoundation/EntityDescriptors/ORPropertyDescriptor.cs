/*
 * Holds one reference to an outside object. TrySet runs the get veto and then the set check, and
 * stores the value only when both pass and the value differs. Set turns a refusal into an
 * exception, and Clear is Set with the default value.
 */
namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    using System;
    using System.Collections.Generic;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// A property that refers to an object outside the AUTOSAR model, such as an AUTOSAR project
    /// file. Its own check runs before a new value is taken.
    /// </summary>
    public class ORPropertyDescriptor<T> : BaseDescriptor, IORPropertyDescriptor<T>
    {
        private Func<ElementCheckResult> getVeto;
        private Func<T, ElementCheckResult> checkSet;
        private T value;

        public bool Optional { get; private set; }

        public bool MayBeReferenced { get; private set; }

        public T Value => value;

        public void Initialize(BaseElement owner, IPropertyDescriptorStatic readOnlyPropertyDescriptorStatic, bool optional = true, bool mayBeReferenced = false, Func<ElementCheckResult> getVeto = null, Func<T, ElementCheckResult> checkSet = null)
        {
            Optional = optional;
            MayBeReferenced = mayBeReferenced;
            this.getVeto = getVeto;
            this.checkSet = checkSet;
            InitializeDescriptor(owner, readOnlyPropertyDescriptorStatic);
        }

        public ElementCheckResult CheckSet(T newValue)
        {
            // A null result counts as Empty. checkSet sees the proposed value only after the get
            // veto passes.
            ElementCheckResult result = getVeto == null ? ElementCheckResult.Empty : getVeto() ?? ElementCheckResult.Empty;
            return result && checkSet != null ? checkSet(newValue) ?? ElementCheckResult.Empty : result;
        }

        public ElementCheckResult TrySet(T newValue)
        {
            ElementCheckResult result = CheckSet(newValue);
            // An equal value passes the checks but is not stored again, so no change is raised.
            if (result && !EqualityComparer<T>.Default.Equals(value, newValue))
            {
                value = newValue;
                OnValueChanged();
            }

            return result;
        }

        public void Set(T newValue)
        {
            BaseElement.EvaluateResultForException(TrySet(newValue));
        }

        public void Clear()
        {
            // Clearing goes through the same vetoes, so a veto can refuse it.
            Set(default);
        }
    }
}
