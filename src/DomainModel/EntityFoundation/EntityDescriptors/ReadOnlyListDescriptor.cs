/*
 * Exposes a list that is not stored but computed by the owner's getter on every read, so Count and
 * enumeration always reflect the owner's current state.
 */
namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// A list calculated by its owner each time it is read. The owner raises its changes.
    /// </summary>
    public class ReadOnlyListDescriptor<T> : BaseDescriptor, IReadOnlyListDescriptor<T>
    {
        private Func<IEnumerable<T>> getter;

        /// <summary>
        /// Each call runs the getter and walks the whole sequence.
        /// </summary>
        public int Count => getter().Count();

        public void Initialize(BaseElement owner, IReadOnlyListDescriptorStatic readOnlyPropertyDescriptorStatic, Func<IEnumerable<T>> getter)
        {
            this.getter = getter;
            InitializeDescriptor(owner, readOnlyPropertyDescriptorStatic);
        }

        public IEnumerator<T> GetEnumerator()
        {
            // The result is copied into a list, so the owner may change the underlying data while
            // a caller is still enumerating.
            return getter().ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
