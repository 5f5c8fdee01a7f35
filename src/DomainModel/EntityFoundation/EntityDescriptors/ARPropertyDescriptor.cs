/*
 * Holds one reference from an owner element to an element of type T through a single
 * AutosarReference, which is either bound to its target or keeps a path that is resolved when
 * Value is first read. Setting an element goes from CheckSet to TrySet to Set, and Set turns a
 * failed result into an exception through BaseElement.EvaluateResultForException. Setting a path
 * only checks that the owner is writeable. Each successful change calls OnValueChanged, so both
 * listeners and the owner are told. Initialize must run before use, because it stores the vetoes
 * and registers the descriptor with its owner.
 */
namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    using System;
    using System.Collections.Generic;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// A reference to another element of the model. It is bound to its target, or it holds the
    /// target's AUTOSAR path (as read from ARXML) and resolves it on first access, unless
    /// <see cref="NeverResolve"/> keeps it a path.
    /// </summary>
    public class ARPropertyDescriptor<T> : BaseDescriptor, IARPropertyDescriptor<T>, IReferenceDescriptor, ICopyableDescriptor
        where T : class
    {
        private Func<ElementCheckResult> getVeto;
        private Func<T, ElementCheckResult> setVeto;

        public ARPropertyDescriptor()
        {
            // The filter makes path resolution accept only instances of T; a found element of
            // another type leaves the reference unbound.
            AUTOSARReference = new AutosarReference(this, target => target is T);
        }

        public AutosarReference AUTOSARReference { get; }

        public bool NeverResolve
        {
            get => AUTOSARReference.NeverResolve;
            set => AUTOSARReference.NeverResolve = value;
        }

        public bool Optional { get; private set; }

        public bool MayBeReferenced { get; private set; }

        public bool IsRequired { get; private set; }

        public bool IsCreated { get; private set; }

        /// <summary>
        /// Reading Value can resolve the path and bind the target.
        /// </summary>
        public T Value => AUTOSARReference.Target as T;

        IEnumerable<AutosarReference> IReferenceDescriptor.References
        {
            // Yields its one reference, so code that walks references sees exactly one per
            // descriptor.
            get { yield return AUTOSARReference; }
        }

        public void Initialize(BaseElement owner, IPropertyDescriptorStatic readOnlyPropertyDescriptorStatic, bool optional = true, bool mayBeReferenced = false, bool isRequired = false, bool isCreated = false, Func<ElementCheckResult> getVeto = null, Func<T, ElementCheckResult> setVeto = null)
        {
            Optional = optional;
            MayBeReferenced = mayBeReferenced;
            IsRequired = isRequired;
            IsCreated = isCreated;
            this.getVeto = getVeto;
            this.setVeto = setVeto;
            InitializeDescriptor(owner, readOnlyPropertyDescriptorStatic);
        }

        public ElementCheckResult CheckSet(T value)
        {
            ElementCheckResult result = CheckOwnerIsWriteable();
            // The get veto is asked only when the writeable check passes; a null result from it
            // counts as ElementCheckResult.Empty.
            if (result && getVeto != null)
            {
                result = getVeto() ?? ElementCheckResult.Empty;
            }

            // The set veto sees the new value only after both earlier checks pass; otherwise the
            // first failing result is returned.
            return result && setVeto != null ? setVeto(value) ?? ElementCheckResult.Empty : result;
        }

        public ElementCheckResult TrySet(T value)
        {
            ElementCheckResult result = CheckSet(value);
            // A change is made only when the bound target differs, or when null is set on a
            // reference that still holds a path. For example, a path-only reference given null has
            // BoundTarget null, equal to value, but IsEmpty false, so it is cleared. BoundTarget
            // is used so that no path is resolved here.
            if (result && (AUTOSARReference.BoundTarget != value as BaseElement || (value == null && !AUTOSARReference.IsEmpty)))
            {
                AUTOSARReference.SetTarget(value as BaseElement);
                OnValueChanged();
            }

            return result;
        }

        public void Set(T value)
        {
            BaseElement.EvaluateResultForException(TrySet(value));
        }

        /// <summary>
        /// Sets the reference to a path, as read from ARXML; the path is resolved on access.
        /// </summary>
        public void Set(string referenceBase, string path, string dest, uint? keyOrder, string id)
        {
            // This path setter throws on a read-only owner but asks neither veto.
            BaseElement.EvaluateResultForException(CheckOwnerIsWriteable());
            // SetPath unbinds any current target first; KeyOrder and Id are set afterwards so they
            // belong to the new path.
            AUTOSARReference.SetPath(path, dest, referenceBase);
            AUTOSARReference.KeyOrder = keyOrder;
            AUTOSARReference.Id = id;
            OnValueChanged();
        }

        /// <summary>
        /// Sets the reference to a path without binding it to an element.
        /// </summary>
        public ElementCheckResult TrySet(string path, string dest, string referenceBase)
        {
            ElementCheckResult result = CheckOwnerIsWriteable();
            // Unlike the five-argument Set, this leaves KeyOrder and Id as they were.
            if (result)
            {
                AUTOSARReference.SetPath(path, dest, referenceBase);
                OnValueChanged();
            }

            return result;
        }

        public void Clear()
        {
            // Clearing goes through Set, so it runs the same checks and throws if the owner is not
            // writeable or a veto fails.
            Set(null);
        }

        void IReferenceDescriptor.ReleaseDeletedTarget(AutosarReference reference)
        {
            // The reference to a deleted target is emptied without the writeable check or the
            // vetoes.
            reference.Clear();
            OnValueChanged();
        }

        void ICopyableDescriptor.CopyTo(BaseDescriptor target, ICopyProtocol copyProtocol, List<BaseElement> copies)
        {
            // The target must be an ARPropertyDescriptor<T>; any other descriptor makes this cast
            // throw.
            var copy = (ARPropertyDescriptor<T>)target;
            // CopyFrom copies KeyOrder and Id and binds the source's target, resolving its path
            // first where allowed, or else takes over the path.
            copy.AUTOSARReference.CopyFrom(AUTOSARReference);
            copy.OnValueChanged();
        }
    }
}
