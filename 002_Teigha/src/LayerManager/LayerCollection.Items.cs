using System;
using System.Collections;
using Teigha.DatabaseServices;

namespace Teigha.LayerManager
{
  public sealed partial class LayerCollection
  {
    public unsafe int Count
    {
      get { return m_coll->Length; }
    }

    public unsafe ObjectId this[int index]
    {
      get { return new ObjectId(Module1.ObjectIdArrayGetAt(m_coll, (uint)index)); }
    }

    public IEnumerator GetEnumerator()
    {
      for (int i = 0; i < Count; i++)
      {
        yield return this[i];
      }
    }
  }

  public sealed partial class LayerFilterCollection
  {
    public unsafe int Count
    {
      get { return m_coll->Length; }
    }

    /// <summary>
    /// The filter at the index, wrapped without ownership as the managed type of its class, so a
    /// nested group comes back as a LayerGroup.
    /// </summary>
    public unsafe LayerFilter this[int index]
    {
      get { return (LayerFilter)Teigha.Runtime.RXObject.Create(new IntPtr(*Module1.LayerFilterArrayGetAt(m_coll, (uint)index)), false); }
    }

    public IEnumerator GetEnumerator()
    {
      return new LayerFilterCollectionEnumerator(this);
    }
  }

  sealed partial class LayerFilterCollectionEnumerator
  {
    public object Current
    {
      get { return m_col[m_i]; }
    }
  }
}
