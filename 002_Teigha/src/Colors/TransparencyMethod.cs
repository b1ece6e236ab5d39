using Teigha.Runtime;

namespace Teigha.Colors
{
  /// <summary>
  /// Specifies transparency method.
  /// This enumeration corresponds to the unmanaged enumeration OdCmTransparency::transparencyMethod
  /// </summary>
  [Wrapper("OdCmTransparency::transparencyMethod")]
  public enum TransparencyMethod
  {
    /// <summary>
    /// The numeric values must match the native enumeration, because values are cast straight
    /// across.
    /// </summary>
    ErrorValue  = 3,
    ByAlpha     = 2,
    ByBlock     = 1,
    ByLayer     = 0
  }
}
