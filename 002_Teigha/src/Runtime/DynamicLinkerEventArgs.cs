using System;

namespace Teigha.Runtime
{
    /// <summary>
    /// Passed to the handlers of the module loading and unloading notifications.
    /// </summary>
    public sealed class DynamicLinkerEventArgs : EventArgs
    {
    }
}
