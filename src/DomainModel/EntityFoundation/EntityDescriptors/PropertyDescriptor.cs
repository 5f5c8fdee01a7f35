/*
 * Manages one owned element value of a property whose value can be any of several kinds derived
 * from T. Setting a new value checks, in order, that the owner is writeable, then the set veto,
 * then the caller's check; it then creates the element, swaps it in through Replace, initializes
 * it for splitting and can configure it. Clearing runs its own veto before deleting the value.
 * DetachOwnedElement empties the field when the value is detached, and CopyTo puts a copy of the
 * value into another descriptor.
 */
namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// A property that owns its value, which can be of several kinds: a new value of a chosen
    /// kind replaces and deletes the old one. Enumerating the descriptor lists the kinds it can
    /// create.
    /// </summary>
    public abstract class PropertyDescriptor<TI, T> : BaseDescriptor, IPropertyDescriptor<TI>, IEnumerable<ICreationDelegate>, IOwningDescriptor, ICopyableDescriptor
        where T : BaseElement, TI
    {
        private Func<ElementCheckResult> setVeto;
        private Func<ElementCheckResult> clearVeto;
        private T value;

        public bool Optional { get; private set; }

        public bool MayBeReferenced { get; private set; }

        public TI Value => value;

        public abstract IEnumerable<ICreationDelegate> CreateableTypes { get; }

        IEnumerable<BaseElement> IOwningDescriptor.OwnedElements
        {
            get
            {
                if (value != null)
                {
                    yield return value;
                }
            }
        }

        public void Initialize(BaseElement owner, IPropertyDescriptorStatic readOnlyPropertyDescriptorStatic, bool optional = true, bool mayBeReferenced = false, Func<ElementCheckResult> setVeto = null, Func<ElementCheckResult> clearVeto = null)
        {
            Optional = optional;
            MayBeReferenced = mayBeReferenced;
            this.setVeto = setVeto;
            this.clearVeto = clearVeto;
            InitializeDescriptor(owner, readOnlyPropertyDescriptorStatic);
        }

        public ElementCheckResult CheckSetNewGeneric(Func<ElementCheckResult> check)
        {
            ElementCheckResult result = CheckOwnerIsWriteable();
            if (result && setVeto != null)
            {
                // A veto that returns null is treated as ElementCheckResult.Empty rather than read
                // as a failure.
                result = setVeto() ?? ElementCheckResult.Empty;
            }

            // The caller's check runs only when the owner and veto checks passed, so the first
            // failing check decides the result.
            return result && check != null ? check() ?? ElementCheckResult.Empty : result;
        }

        /// <summary>
        /// Checks that a value of kind <typeparamref name="TC"/> can be set.
        /// </summary>
        public ElementCheckResult CheckSetNewGeneric<TC>(Func<ElementCheckResult> check)
            where TC : T
        {
            ElementCheckResult result = CheckSetNewGeneric(check);
            // The abstract-kind test runs only after the other checks pass, so an earlier failure
            // is the one reported.
            return result && typeof(TC).IsAbstract ? ElementCheckResult.Fail($"No value of the abstract kind {typeof(TC).Name} can be created.") : result;
        }

        /// <summary>
        /// Creates a value of kind <typeparamref name="TC"/> and makes it the property's value; the
        /// old value is deleted.
        /// </summary>
        public ElementCheckResult TrySetNewGeneric<TC, TIC>(Func<TC> create, Func<ElementCheckResult> check, out TIC newValue, bool configure)
            where TC : T, TIC
        {
            // Assigned first so the out value is default whenever a check fails and nothing is
            // created.
            newValue = default;
            ElementCheckResult result = CheckSetNewGeneric(check);
            if (!result)
            {
                return result;
            }

            TC element = create();
            // The new element becomes the value before split initialization and configuration run,
            // so both see it already owned by this property.
            Replace(element);
            (element as ARObject)?.InitSplittableAfterCreation();
            if (configure)
            {
                element.RunConfigure();
            }

            newValue = element;
            return result;
        }

        public ElementCheckResult CheckClear()
        {
            ElementCheckResult result = CheckOwnerIsWriteable();
            return result && clearVeto != null ? clearVeto() ?? ElementCheckResult.Empty : result;
        }

        /// <summary>
        /// Deletes the value.
        /// </summary>
        public void Clear()
        {
            // With no value there is nothing to delete, so clearing an empty property succeeds
            // without running CheckClear.
            if (value != null)
            {
                BaseElement.EvaluateResultForException(CheckClear());
                value.Delete();
            }
        }

        public IEnumerator<ICreationDelegate> GetEnumerator()
        {
            return CreateableTypes.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        void IOwningDescriptor.DetachOwnedElement(BaseElement element)
        {
            // Only the current value is detached; any other element leaves the property unchanged.
            if (element == value)
            {
                value = null;
                OnValueChanged();
            }
        }

        void ICopyableDescriptor.CopyTo(BaseDescriptor target, ICopyProtocol copyProtocol, List<BaseElement> copies)
        {
            // An empty source leaves the target's existing value in place.
            if (value != null)
            {
                var copy = (PropertyDescriptor<TI, T>)target;
                // The copy tree is made under the target's owner, and Replace deletes whatever
                // value the target held.
                copy.Replace((T)BaseElement.CopyTree(value, copy.Owner, copyProtocol, copies));
            }
        }

        /// <summary>
        /// Takes over an element created for this property as its new value.
        /// </summary>
        protected void Replace(T element)
        {
            T old = value;
            // The field is emptied before the old value is deleted, so a DetachOwnedElement call
            // for it finds no match, and the single change below is the one raised.
            value = null;
            old?.Delete();
            value = element;
            OnValueChanged();
        }
    }
}
