/*
 * Holds the items of a list property in order and raises collection notifications for each change.
 * Subclasses add and remove through InsertItem and RemoveItem and decide in TryRemove what removal
 * means; the public Remove, Clear, TryMove and Sort build on these.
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
    /// The common part of the list descriptors: the items in their order, reordering and the
    /// collection notifications.
    /// </summary>
    public abstract class ValueListDescriptor<T> : BaseDescriptor, IListDescriptor<T>
    {
        private readonly List<T> items = new List<T>();

        public int Count => items.Count;

        public virtual bool IsDefaultSorting => true;

        public IEnumerator<T> GetEnumerator()
        {
            // Enumerates a copy, so removing items while looping does not break the enumeration.
            return items.ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public abstract ElementCheckResult TryRemove(T item);

        public bool Remove(T item)
        {
            // An item that is not in the list returns false without running TryRemove's checks.
            if (!items.Contains(item))
            {
                return false;
            }

            BaseElement.EvaluateResultForException(TryRemove(item));
            return true;
        }

        public void Clear()
        {
            // Iterates over a copy because each Remove changes the list.
            foreach (T item in items.ToList())
            {
                Remove(item);
            }
        }

        public bool TryMove(T item, int index)
        {
            int current = items.IndexOf(item);
            // The target index must be an existing position, 0 to Count - 1. For [a, b, c],
            // TryMove(a, 2) removes a to give [b, c], then inserts it at 2, giving [b, c, a].
            if (current < 0 || index < 0 || index >= items.Count || !CheckOwnerIsWriteable())
            {
                return false;
            }

            if (current != index)
            {
                items.RemoveAt(current);
                items.Insert(index, item);
                RaiseCollectionChanged(NotifyCollectionChangedAction.Move, item, index, current);
            }

            return true;
        }

        /// <summary>
        /// Puts the items into the given order, which must hold each item exactly once.
        /// </summary>
        public ElementCheckResult Sort(IEnumerable<T> newOrder)
        {
            List<T> ordered = newOrder.ToList();
            ElementCheckResult result = CheckOwnerIsWriteable();
            // Rejects a new order with a different count, duplicates or items from outside the
            // list.
            if (result && (ordered.Count != items.Count || ordered.Distinct().Count() != ordered.Count || ordered.Any(item => !items.Contains(item))))
            {
                result = new ElementCheckResult(null, () => new ArgumentException("The new order must hold each item of the list exactly once."));
            }

            // An order equal to the current one raises no Reset.
            if (result && !ordered.SequenceEqual(items))
            {
                items.Clear();
                items.AddRange(ordered);
                RaiseCollectionChanged(NotifyCollectionChangedAction.Reset, null);
            }

            return result;
        }

        protected List<T> Items => items;

        protected void InsertItem(T item, int index = -1)
        {
            // An index of -1 or past the end appends the item.
            if (index < 0 || index > items.Count)
            {
                items.Add(item);
            }
            else
            {
                items.Insert(index, item);
            }

            RaiseCollectionChanged(NotifyCollectionChangedAction.Add, item);
        }

        protected void RemoveItem(T item)
        {
            if (items.Remove(item))
            {
                RaiseCollectionChanged(NotifyCollectionChangedAction.Remove, item);
            }
        }
    }
}
