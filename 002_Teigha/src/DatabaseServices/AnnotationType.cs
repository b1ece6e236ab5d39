using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Represents the type of the leader's annotation.
  /// This enumeration corresponds to the unmanaged enumeration OdDbLeader::AnnoType
  /// </summary>
  [Wrapper("OdDbLeader::AnnoType")]
  public enum AnnotationType
  {
    /// <summary>
    /// Represents MText. 
    /// </summary>
    MText = 0,  // = kMtextNoTrouting

    /// <summary>
    /// Represents a block reference.
    /// </summary>
    BlockRef = 2, // = kBlkRefNoTRouting

    /// <summary>
    /// Represents a feature control frame.
    /// </summary>
    FeatureControlFrame = 1,  // = kFcfRouted

    /// <summary>
    /// Represents an empty annotation.
    /// </summary>
    NoAnnotation = 3  // = kNoAnnotation
  }
}
