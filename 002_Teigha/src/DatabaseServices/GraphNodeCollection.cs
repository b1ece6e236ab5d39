/*
 * Exposes a native collection of graph nodes through the non-generic IList interface. The
 * object-typed indexer casts its value to GraphNode and hands it to the typed indexer, and the
 * typed CopyTo delegates to ICollectionCopyTo. The list reports itself as resizable and writable,
 * not synchronized, and with a null sync root.
 */
using System;
using System.Collections;
using Teigha.Runtime;
using System.Collections.Generic;

namespace Teigha.DatabaseServices
{
    public sealed partial class GraphNodeCollection : DisposableWrapper, System.Collections.IList
    {
        internal unsafe OdGiDrawableTraitsTmp* GetImpObj()
        {
            return (OdGiDrawableTraitsTmp*)this.UnmanagedObject.ToPointer();
        }

        internal GraphNodeCollection(IntPtr unmanagedPointer,
            bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        public void CopyTo(GraphNode[] arr, int index)
        {
            ICollectionCopyTo(arr, index);
        }

        bool System.Collections.IList.IsFixedSize
        {
            get
            {
                return false;
            }
        }

        bool System.Collections.IList.IsReadOnly
        {
            get
            {
                return false;
            }
        }

        object System.Collections.IList.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                // A value of any other type throws InvalidCastException here, while null passes
                // the cast and reaches the typed setter as null.
                this[index] = (GraphNode)value;
            }
        }

        bool System.Collections.ICollection.IsSynchronized
        {
            get
            {
                return get_IsSynchronized();
            }
        }

        object System.Collections.ICollection.SyncRoot
        {
            get
            {
                return get_SyncRoot();
            }
        }

        private bool get_IsSynchronized()
        {
            return false;
        }

        private object get_SyncRoot()
        {
            return null;
        }    
    }
}
