using System;
using Teigha.Runtime;
using OdLy = OdDbLayerManager;

namespace Teigha.LayerManager
{
  [Wrapper("AcLyLayerFilter")]
  public class LayerFilter : RXObject
  {
    protected internal LayerFilter(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

    /// <summary>
    /// The filters nested in this one, over the filter's own native array.
    /// </summary>
    public unsafe LayerFilterCollection NestedFilters
    {
      get { return new LayerFilterCollection((IntPtr)(&((OdLy.OdLyLayerFilter*)UnmanagedObject.ToPointer())->m_nestedFilters), this); }
    }
  }
}
