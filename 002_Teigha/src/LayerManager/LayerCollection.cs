/*
 * Presents a LayerGroup's native layer-id array, reached by raw pointer, as a non-generic
 * ICollection. Both copy methods read each entry through Count and the indexer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Teigha.DatabaseServices;

namespace Teigha.LayerManager
{
  [Teigha.Runtime.Wrapper("AcArray<AcDbObjectId>")]
  public sealed partial class LayerCollection : ICollection
  {
    /// <summary>
    /// The group whose native m_layerIds field m_coll points into.
    /// </summary>
    LayerGroup m_pLyGroup;
    unsafe OdArray<IntPtr>* m_coll;

    internal unsafe OdArray<IntPtr>* GetImpObj()
    {
      return m_coll;
    }

    internal unsafe LayerCollection(IntPtr pCol, LayerGroup group)
    {
      m_coll = (OdArray<IntPtr>*)pCol.ToPointer();
      m_pLyGroup = group;
    }

    /// <summary>
    /// Boxes each ObjectId into arr starting at index; Array.SetValue throws when arr runs out of
    /// room.
    /// </summary>
    void ICollection.CopyTo(Array arr, int index)
    {
      int count = Count;
      for (int i = 0; i < count; ++i)
      {
        ObjectId val = this[i];
        arr.SetValue(val, index);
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

    public unsafe void CopyTo(ObjectId[] array, int index)
    {
      // Copies Count items, from array[index] on.
      for (int i = 0; i < Count; i++) 
      {
        array[i + index] = this[i];
      }
    }
  }
}
