/*
 * Wraps a native array of dynamic block reference properties as a non-generic .NET collection tied
 * to the block reference it was read from. The constructor keeps that reference in mpRef, the
 * typed CopyTo forwards to the ICollection.CopyTo implementation, and enumeration goes through a
 * dedicated enumerator built over this instance. GetImpObj reinterprets the held unmanaged pointer
 * for native calls.
 */
using System;
using System.Collections;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    [Wrapper("OdDbDynBlockReferencePropertyArray")]
    public sealed partial class DynamicBlockReferencePropertyCollection : DisposableWrapper, System.Collections.ICollection, System.Collections.IEnumerable
    {
        internal DynamicBlockReferencePropertyCollection(
            IntPtr unmanagedPointer, bool autoDelete, BlockReference reference)
            : base(unmanagedPointer, autoDelete)
        {
            mpRef = reference;
        }

        public void CopyTo(DynamicBlockReferenceProperty[] array, int index)
        {
            ((ICollection)this).CopyTo(array, index);
        }

        internal unsafe TD_ManagedRuntime.BlockReferenceProperties* GetImpObj()
        {
            return (TD_ManagedRuntime.BlockReferenceProperties*)this.UnmanagedObject.ToPointer();
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return new DynamicBlockReferencePropertyCollectionEnumerator(this);
        }

        object System.Collections.ICollection.SyncRoot
        {
            get { return get_SyncRoot(); }
        }

        bool System.Collections.ICollection.IsSynchronized
        {
            get { return get_IsSynchronized(); }
        }

        internal object get_SyncRoot()
        {
            // No sync root object exists, so ICollection.SyncRoot yields null and callers cannot
            // lock on it.
            return null;
        }

        internal bool get_IsSynchronized()
        {
            return false;
        }
    }
}
