using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Represents the supported annotative states for linetype in AutoCAD.
  /// </summary>
  public enum AnnotativeStates
  {
    /// <summary>
    ///  Not Annotative
    /// </summary>
    False = 1,

    /// <summary>
    ///  Is Annotative
    /// </summary>
    True = 0,

    /// <summary>
    ///  Doesn't apply
    /// </summary>
    NotApplicable = 2
  }
}
