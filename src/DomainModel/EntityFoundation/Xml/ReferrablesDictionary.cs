namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Xml
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The items of a list, found by key while a read merges the file's items into the list: by
    /// split key for splittable items, by short name for referrable ones. It keeps the items'
    /// positions in step with the list as items are added, removed and moved.
    /// </summary>
    public class ReferrablesDictionary
    {
        private readonly Func<ARObject, string> keyOf;
        private readonly List<ARObject> items = new List<ARObject>();
        private readonly Dictionary<string, ARObject> byKey = new Dictionary<string, ARObject>();

        private ReferrablesDictionary(IEnumerable items, Func<ARObject, string> keyOf)
        {
            this.keyOf = keyOf;
            foreach (ARObject item in items.OfType<ARObject>())
            {
                Add(item);
            }
        }

        /// <summary>
        /// Indexes the items of a list of splittable elements by split key.
        /// </summary>
        public static ReferrablesDictionary InitializeSplittable(IEnumerable items)
        {
            return new ReferrablesDictionary(items, item => item.SplitKey());
        }

        /// <summary>
        /// Indexes the items of a list of referrable elements by short name.
        /// </summary>
        public static ReferrablesDictionary InitializeReferrable(IEnumerable items)
        {
            return new ReferrablesDictionary(items, item => (item as IReferrable)?.ShortName.Value);
        }

        /// <summary>
        /// Finds the item with the given key and its position; gives null and the count, the position
        /// an item appended next takes, when there is none.
        /// </summary>
        public ARObject TryGetByKey(string key, ref int index)
        {
            if (key != null && byKey.TryGetValue(key, out ARObject item))
            {
                index = items.IndexOf(item);
                return item;
            }

            index = items.Count;
            return null;
        }

        public void AddSplittable(ISplittable item)
        {
            Add((ARObject)item);
        }

        public void RemoveSplittable(ISplittable item)
        {
            Remove((ARObject)item);
        }

        public void AddReferrable(ISplittable item)
        {
            Add((ARObject)item);
        }

        public void RemoveReferrable(ISplittable item)
        {
            Remove((ARObject)item);
        }

        /// <summary>
        /// Moves an item the way the list moved it.
        /// </summary>
        public void Move(int oldIndex, int newIndex)
        {
            ARObject item = items[oldIndex];
            items.RemoveAt(oldIndex);
            items.Insert(newIndex, item);
        }

        private void Add(ARObject item)
        {
            items.Add(item);
            string key = keyOf(item);
            if (key != null && !byKey.ContainsKey(key))
            {
                byKey.Add(key, item);
            }
        }

        private void Remove(ARObject item)
        {
            items.Remove(item);
            foreach (string key in byKey.Where(entry => entry.Value == item).Select(entry => entry.Key).ToList())
            {
                byKey.Remove(key);
            }
        }
    }
}
