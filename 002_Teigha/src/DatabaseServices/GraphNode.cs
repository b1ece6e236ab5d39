/*
 * Wraps native graph nodes; RXObject.Create builds this type for pointers whose class its Wrapper
 * attribute names.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    [Wrapper("OdDbGraphNode")]
    public class GraphNode : RXObject
    {
        protected internal GraphNode(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
