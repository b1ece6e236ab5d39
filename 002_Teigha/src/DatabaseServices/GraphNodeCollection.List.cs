using System;
using System.Collections;

namespace Teigha.DatabaseServices
{
    /// <summary>
    /// The IList over the engine's node array: reads and changes go to that array.
    /// </summary>
    public sealed partial class GraphNodeCollection
    {
        private unsafe OdArray<IntPtr>* Nodes
        {
            get { return &GetImpObj()->m_nodes; }
        }

        public unsafe GraphNode this[int index]
        {
            get { return new GraphNode((*Nodes)[index], false); }
            set { (*Nodes)[index] = value.UnmanagedObject; }
        }

        public unsafe int Count
        {
            get { return Nodes->Length; }
        }

        public unsafe int Add(GraphNode value)
        {
            Nodes->Append(value.UnmanagedObject);
            return Nodes->Length - 1;
        }

        public unsafe void Insert(int index, GraphNode value)
        {
            Nodes->InsertAt(index, value.UnmanagedObject);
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
        /// The index of the node's native object in the array, or -1.
        /// </summary>
        public unsafe int IndexOf(GraphNode value)
        {
            for (int i = 0; i < Nodes->Length; i++)
            {
                if ((*Nodes)[i] == value.UnmanagedObject)
                {
                    return i;
                }
            }
            return -1;
        }

        public bool Contains(GraphNode value)
        {
            return IndexOf(value) >= 0;
        }

        public void Remove(GraphNode value)
        {
            int index = IndexOf(value);
            if (index >= 0)
            {
                RemoveAt(index);
            }
        }

        public void ICollectionCopyTo(Array array, int index)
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

        int IList.Add(object value)
        {
            return Add((GraphNode)value);
        }

        void IList.Insert(int index, object value)
        {
            Insert(index, (GraphNode)value);
        }

        void IList.Remove(object value)
        {
            Remove((GraphNode)value);
        }

        bool IList.Contains(object value)
        {
            return Contains((GraphNode)value);
        }

        int IList.IndexOf(object value)
        {
            return IndexOf((GraphNode)value);
        }
    }
}
