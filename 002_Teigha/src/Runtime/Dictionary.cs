using System;
using System.Collections;
using System.Collections.Generic;

namespace Teigha.Runtime
{
    /// <summary>
    /// The part of Dictionary that works over the engine's native dictionary, whose keys are kept
    /// in order.
    /// </summary>
    public partial class Dictionary
    {
        private unsafe SortedList<string, IntPtr> Entries
        {
            get { return Module1.DictionaryEntries(GetImpObj()); }
        }

        /// <summary>
        /// The object under the key, or null where there is none.
        /// </summary>
        public RXObject At(string key)
        {
            IntPtr value;
            return Entries.TryGetValue(key, out value) ? RXObject.Create(value, false) : null;
        }

        /// <summary>
        /// Adds the object under the key, or puts it in place of the one there; returns that one.
        /// </summary>
        public RXObject AtPut(string key, RXObject value)
        {
            RXObject previous = At(key);
            Entries[key] = value.UnmanagedObject;
            return previous;
        }

        public bool Contains(string key)
        {
            return Entries.ContainsKey(key);
        }

        /// <summary>
        /// Removes the entry under the key; returns its object, or null where there was none.
        /// </summary>
        public RXObject Remove(string key)
        {
            RXObject previous = At(key);
            Entries.Remove(key);
            return previous;
        }

        /// <summary>
        /// Enumerates a snapshot of the entries in key order: string keys, RXObject values.
        /// </summary>
        public IDictionaryEnumerator GetEnumerator()
        {
            return Snapshot().GetEnumerator();
        }

        private SortedList Snapshot()
        {
            SortedList snapshot = new SortedList(StringComparer.Ordinal);
            foreach (KeyValuePair<string, IntPtr> entry in Entries)
            {
                snapshot.Add(entry.Key, RXObject.Create(entry.Value, false));
            }
            return snapshot;
        }

        int ICollection.Count
        {
            get { return Entries.Count; }
        }

        /// <summary>
        /// Copies the entries, in key order, as DictionaryEntry items.
        /// </summary>
        void ICollection.CopyTo(Array array, int index)
        {
            Snapshot().CopyTo(array, index);
        }
    }
}
