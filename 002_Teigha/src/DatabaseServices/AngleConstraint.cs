using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Represents the type of an leader segment angle.
  /// This enumeration corresponds to the unmanaged enumeration OdDbMLeaderStyle::SegmentAngleType
  /// </summary>
  [Wrapper("OdDbMLeaderStyle::SegmentAngleType")]
  public enum AngleConstraint
  {
    /// <summary>
    /// Represents horizontal line.
    /// </summary>
    DegreesHorz = 12, // = OdDbMLeaderStyle::e12degreesHorz
    /// <summary>
    /// Represents 90 degrees line.
    /// </summary>
    Degrees090 = 6,   // = OdDbMLeaderStyle::e90degrees
    /// <summary>
    /// Represents 60 degrees line.
    /// </summary>
    Degrees060 = 4,   // = OdDbMLeaderStyle::e60degrees
    /// <summary>
    /// Represents 45 degrees line.
    /// </summary>
    Degrees045 = 3,   // = OdDbMLeaderStyle::e45degrees
    /// <summary>
    /// Represents 30 degrees line.
    /// </summary>
    Degrees030 = 2,   // = OdDbMLeaderStyle::e30degrees
    /// <summary>
    /// Represents 15 degrees line.
    /// </summary>
    Degrees015 = 1,   // = OdDbMLeaderStyle::e15degrees
    /// <summary>
    /// Represetns any angle line.
    /// </summary>
    DegreesAny  = 0   // = OdDbMLeaderStyle::eDegreesAny
  }
}
