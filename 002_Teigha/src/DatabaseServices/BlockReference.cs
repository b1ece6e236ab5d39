/*
 * Wraps native block references and dynamic block properties, and hands out a property collection
 * that reads through the reference's own pointer.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    /// <summary>
    /// A block reference. Its native object begins with its dynamic block properties.
    /// </summary>
    [Wrapper("OdDbBlockReference")]
    public class BlockReference : RXObject
    {
        protected internal BlockReference(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        public DynamicBlockReferencePropertyCollection DynamicBlockReferencePropertyCollection
        {
            // A new collection is built on each read; false leaves ownership with this reference,
            // which is also passed along.
            get { return new DynamicBlockReferencePropertyCollection(UnmanagedObject, false, this); }
        }
    }

    [Wrapper("OdDbDynBlockReferenceProperty")]
    public sealed class DynamicBlockReferenceProperty : DisposableWrapper
    {
        internal DynamicBlockReferenceProperty(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
