/*
 * Presents a LayerFilter's native array of filter pointers as a non-generic ICollection and adds
 * an index-based enumerator over it. Copying and enumeration both go through Count and the
 * indexer, so each step sees the native array as it is at that moment.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using OdLy = OdDbLayerManager;

namespace Teigha.LayerManager
{
  [Teigha.Runtime.Wrapper("AcArray<AcLyLayerFilter*>")]
  public sealed partial class LayerFilterCollection : ICollection
  {
    private LayerFilter m_pLayerFilter;
    unsafe OdArray<IntPtr>* m_coll;

    internal unsafe LayerFilterCollection(IntPtr pCol, LayerFilter filter)
    {
      m_coll = (OdArray<IntPtr>*)pCol.ToPointer();
      m_pLayerFilter = filter;
    }

    internal unsafe OdArray<IntPtr>* GetImpObj()
    {
      return m_coll;
    }

    /// <summary>
    /// Writes each wrapped filter into arr from index on; arr must have room for Count entries
    /// after index.
    /// </summary>
    void ICollection.CopyTo(Array arr, int index)
    {
      int count = Count;
      for (int i = 0; i < count; ++i)
      {
        arr.SetValue(this[i], index);
        ++index;
      }
    }

    bool ICollection.IsSynchronized
    {
      get { return false; }
    }

    object ICollection.SyncRoot
    {
      get { return null; }
    }

    /// <summary>
    /// Copies Count filters, from array[index] on; the filters are wrapped without ownership, so
    /// the native array still owns them.
    /// </summary>
    public unsafe void CopyTo(LayerFilter[] array, int index)
    {
      for (int i = 0;i < Count; i++)
      {
        array[i + index] = this[i];
      }
    }

  }

  sealed partial class LayerFilterCollectionEnumerator : IEnumerator
  {
    private LayerFilterCollection m_col;
    private int m_i;

    public LayerFilterCollectionEnumerator(LayerFilterCollection col)
    {
      m_col = col;
      // Starts before the first item, so the first MoveNext lands on index 0.
      m_i = -1;
    }

    public bool MoveNext()
    {
      // Past the end the index keeps growing and MoveNext keeps returning false.
      ++m_i;
      return m_i < m_col.Count;
    }

    public void Reset()
    {
      m_i = -1;
    }
  }
}
