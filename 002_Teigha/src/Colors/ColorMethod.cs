using Teigha.Runtime;

namespace Teigha.Colors
{
  /// <summary>
  /// Specifies entity color type.
  /// This enumeration corresponds to the unmanaged enumeration OdCmEntityColor::ColorMethod
  /// </summary>
  [Wrapper("OdCmEntityColor::ColorMethod")]
  public enum ColorMethod
  {
    /// <summary>
    /// The values mirror the native codes and are not in order, so cast by value, never by
    /// position.
    /// </summary>
    ByBlock   = 193,
    ByLayer   = 192,
    None      = 200,
    LayerFrozen = 199,
    LayerOff    = 198,
    Foreground  = 197,
    ByPen       = 196,
    ByAci       = 195,
    ByColor     = 194
  }
}
