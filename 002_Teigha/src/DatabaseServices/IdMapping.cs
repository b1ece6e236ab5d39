using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    /// <summary>
    /// The map from source to destination object ids of a clone, insert or wblock.
    /// </summary>
    [Wrapper("OdDbIdMapping")]
    public sealed class IdMapping : RXObject
    {
        internal IdMapping(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
