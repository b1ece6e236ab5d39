/*
 * Reads a block reference's dynamic properties straight from the native m_properties array. Count
 * and the indexer go to that array on every call, and CopyTo and the enumerator build on them.
 * Each element comes back in a new wrapper that doesn't own its native property.
 */
using System;
using System.Collections;

namespace Teigha.DatabaseServices
{
    /// <summary>
    /// The part of the collection that reads the engine's property array.
    /// </summary>
    public sealed partial class DynamicBlockReferencePropertyCollection
    {
        /// <summary>
        /// The BlockReference whose pointer this collection reads through; BlockReference passes
        /// itself when it builds one.
        /// </summary>
        private readonly BlockReference mpRef;

        public unsafe int Count
        {
            get { return GetImpObj()->m_properties.Length; }
        }

        internal unsafe DynamicBlockReferenceProperty this[int index]
        {
            get { return new DynamicBlockReferenceProperty(GetImpObj()->m_properties[index], false); }
        }

        /// <summary>
        /// Checks that the array is there, the index isn't negative and every property fits from
        /// the index on.
        /// </summary>
        void ICollection.CopyTo(Array array, int index)
        {
            if (array == null)
            {
                throw new ArgumentNullException(nameof(array));
            }
            if (index < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(index));
            }
            // Subtracting avoids overflow. With length 5 and index 2 there are 3 slots, so 4
            // properties throw while 3 go to slots 2 to 4.
            if (array.Length - index < Count)
            {
                throw new ArgumentException("The array is too small to hold the properties from the index on.");
            }
            for (int i = 0; i < Count; i++)
            {
                array.SetValue(this[i], index + i);
            }
        }
    }

    public sealed class DynamicBlockReferencePropertyCollectionEnumerator : IEnumerator
    {
        private readonly DynamicBlockReferencePropertyCollection m_col;
        /// <summary>
        /// Starting at -1 puts the enumerator before the first element. MoveNext increments first,
        /// so its first call reads index 0, and it returns false at once when Count is 0.
        /// </summary>
        private int m_i = -1;

        internal DynamicBlockReferencePropertyCollectionEnumerator(DynamicBlockReferencePropertyCollection col)
        {
            m_col = col;
        }

        public object Current
        {
            get { return m_col[m_i]; }
        }

        public bool MoveNext()
        {
            return ++m_i < m_col.Count;
        }

        public void Reset()
        {
            m_i = -1;
        }
    }
}
