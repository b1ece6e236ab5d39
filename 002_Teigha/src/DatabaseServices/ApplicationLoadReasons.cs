using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Specifies reasons for application loading.
  /// </summary>
  [FlagsAttribute]
  public enum ApplicationLoadReasons
  {
    /// <summary>
    /// A bit set; reasons are combined with OR and each value is a distinct power of two.
    /// </summary>
    TransparentlyLoadable = 32,

    LoadDisabled = 16,

    OnLoadRequest = 8,

    OnCommandInvocation = 4,

    OnAutoCADStartup = 2,

    OnProxyDetection = 1
  }
}
