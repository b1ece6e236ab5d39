/*
 * Implements the list over the native node array reached through Nodes, so every read and change
 * acts on that array in place. Nodes go in as bare native pointers and come out in new non-owning
 * GraphNode wrappers, and membership is decided by pointer.
 */
using System;
using System.Collections;

namespace Teigha.DatabaseServices
{
    /// <summary>
    /// The IList over the engine's node array: reads and changes go to that array.
    /// </summary>
    public sealed partial class GraphNodeCollection
    {
        /// <summary>
        /// Returns the field's address, not a copy, so Append, RemoveAt and the rest change the
        /// native object's own array.
        /// </summary>
        private unsafe OdArray<IntPtr>* Nodes
        {
            get { return &GetImpObj()->m_nodes; }
        }

        public unsafe GraphNode this[int index]
        {
            get { return new GraphNode((*Nodes)[index], false); }
            // Only the pointer is stored and the wrapper itself isn't kept; a null value throws
            // NullReferenceException.
            set { (*Nodes)[index] = value.UnmanagedObject; }
        }

        public unsafe int Count
        {
            get { return Nodes->Length; }
        }

        public unsafe void RemoveAt(int index)
        {
            Nodes->RemoveAt(index);
        }

        public unsafe void Clear()
        {
            Nodes->Clear();
        }

        /// <summary>
        /// Bounds checks are left to Array.SetValue, which throws once index + i passes the end of
        /// the array.
        /// </summary>
        private void ICollectionCopyTo(Array array, int index)
        {
            for (int i = 0; i < Count; i++)
            {
                array.SetValue(this[i], index + i);
            }
        }

        public IEnumerator GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
            {
                yield return this[i];
            }
        }

        void ICollection.CopyTo(Array array, int index)
        {
            ICollectionCopyTo(array, index);
        }

        unsafe int IList.Add(object value)
        {
            Nodes->Append(((GraphNode)value).UnmanagedObject);
            // After Append the new pointer is last, for example at index 3 when the array grows
            // from 3 to 4.
            return Nodes->Length - 1;
        }

        unsafe void IList.Insert(int index, object value)
        {
            Nodes->InsertAt(index, ((GraphNode)value).UnmanagedObject);
        }

        /// <summary>
        /// The index of the node's native object in the array, or -1.
        /// </summary>
        unsafe int IList.IndexOf(object value)
        {
            // Compares native pointers, so a different wrapper over the same node still matches;
            // the first match wins.
            for (int i = 0; i < Nodes->Length; i++)
            {
                if ((*Nodes)[i] == ((GraphNode)value).UnmanagedObject)
                {
                    return i;
                }
            }
            return -1;
        }

        bool IList.Contains(object value)
        {
            return ((IList)this).IndexOf(value) >= 0;
        }

        void IList.Remove(object value)
        {
            int index = ((IList)this).IndexOf(value);
            if (index >= 0)
            {
                RemoveAt(index);
            }
        }
    }
}
