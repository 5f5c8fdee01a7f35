/*
 * Exposes a list whose items live in the owner's own storage, reached only through the getter, add
 * and remove functions given to Initialize. Each read calls the getter again, so Count and
 * enumeration show the storage as it is at that moment. Add and Remove throw when the owner is not
 * writeable, and they raise a collection change after the owner's function has run.
 */
namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// A list kept in its owner's own storage (for example references in an SDG): it is read
    /// through a getter, and items are added and removed through the owner's functions.
    /// </summary>
    public class CalculatedListDescriptor<T> : BaseDescriptor, IPrimitiveListDescriptor<T>
    {
        private Func<IEnumerable<T>> getter;
        private Action<T> add;
        private Func<T, bool> remove;

        public bool IsCreatable { get; private set; }

        /// <summary>
        /// Count enumerates the getter's whole sequence on every call.
        /// </summary>
        public int Count => getter().Count();

        public void Initialize(BaseElement owner, IReadOnlyListDescriptorStatic readOnlyPropertyDescriptorStatic, Func<IEnumerable<T>> getter, Action<T> add, Func<T, bool> remove, bool isCreatable = false)
        {
            this.getter = getter;
            this.add = add;
            this.remove = remove;
            IsCreatable = isCreatable;
            InitializeDescriptor(owner, readOnlyPropertyDescriptorStatic);
        }

        public IEnumerator<T> GetEnumerator()
        {
            // Enumerating a copied list lets the storage change during a loop without breaking the
            // enumerator.
            return getter().ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Add(T item)
        {
            BaseElement.EvaluateResultForException(CheckOwnerIsWriteable());
            add(item);
            // Add raises an Add event after every add call, whatever the function stored.
            RaiseCollectionChanged(NotifyCollectionChangedAction.Add, item);
        }

        public bool Remove(T item)
        {
            BaseElement.EvaluateResultForException(CheckOwnerIsWriteable());
            bool removed = remove(item);
            // Only a removal that the owner's function reports as done raises an event.
            if (removed)
            {
                RaiseCollectionChanged(NotifyCollectionChangedAction.Remove, item);
            }

            return removed;
        }

        public void Clear()
        {
            // A copy is taken first because Remove changes the storage that the getter reads; each
            // item is removed with its own check and event.
            foreach (T item in getter().ToList())
            {
                Remove(item);
            }
        }
    }
}
