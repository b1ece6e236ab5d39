using System;

namespace Teigha.Core
{
    /// <summary>
    /// Passed to the handlers of graphics module notifications.
    /// </summary>
    public sealed class ModuleEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Passed to the handlers of view notifications.
    /// </summary>
    public sealed class ViewEventArgs : EventArgs
    {
    }
}
