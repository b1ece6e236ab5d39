/*
 * Wraps a native layer group as a LayerFilter and reads its native object through GetImpObj.
 */
using System;
using Teigha.Runtime;
using OdLy = OdDbLayerManager;

namespace Teigha.LayerManager
{
  [Wrapper("AcLyLayerGroup")]
  public class LayerGroup : LayerFilter
  {
    #region Wrapper_overrides

    internal LayerGroup(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
    
    #endregion

    internal unsafe OdLy.OdLyLayerGroup* GetImpObj()
    {
      return (OdLy.OdLyLayerGroup*)UnmanagedObject.ToPointer();
    }

    #region Properties

    public unsafe LayerCollection LayerIds
    {
      // Each read builds a new LayerCollection that points straight into the native m_layerIds
      // field, so no ids are copied.
      get { return new LayerCollection((IntPtr)(&GetImpObj()->m_layerIds), this); }
    }

    #endregion
  }

}
