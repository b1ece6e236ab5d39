/*
 * Wraps a native database and exposes its notifications as events. Each instance event's add and
 * remove fetch, through Events, the per-database holder from CMgdDatabaseEventImpl.For, and change
 * one delegate field on it. The handler lists therefore live with that holder and not in the
 * wrapper. XrefAttachAborted instead keeps one static delegate for all databases.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    /// <summary>
    /// A native database. Its events are raised by the engine's database reactor notifications;
    /// adding and removing a handler reach the reactor bound to the native database, whichever
    /// wrapper of it is used.
    /// </summary>
    [Wrapper("OdDbDatabase")]
    public sealed class Database : RXObject
    {
        /// <summary>
        /// autoDelete is handed to the base unchanged; RXObject.Create reaches this internal
        /// constructor through non-public reflection.
        /// </summary>
        internal Database(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Reinterprets the handle as the native pointer. After Dispose, which zeroes
        /// UnmanagedObject, this gives a null pointer.
        /// </summary>
        internal unsafe OdDbDatabase* GetImpObj()
        {
            return (OdDbDatabase*)UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// Looked up anew on every access; nothing is cached in the wrapper.
        /// </summary>
        private unsafe CMgdDatabaseEventImpl Events
        {
            get { return CMgdDatabaseEventImpl.For(GetImpObj()); }
        }

        /// <summary>
        /// Raised for an aborted xref attach of any database.
        /// </summary>
        public static unsafe event EventHandler XrefAttachAborted
        {
            // For(null) runs before the static list changes, and remove does not call it. A
            // handler added here stays attached until it is removed, whatever database raised the
            // abort.
            add { CMgdDatabaseEventImpl.For(null); CMgdDatabaseEventImpl.m_pXrefAttachAbortedEvent += value; }
            remove { CMgdDatabaseEventImpl.m_pXrefAttachAbortedEvent -= value; }
        }

        /// <summary>
        /// Events typed as plain EventHandler, like this one, give their handlers nothing beyond
        /// sender and an EventArgs.
        /// </summary>
        public event EventHandler AbortDxfOut
        {
            add { Events.m_pAbortDxfOutEvent += value; }
            remove { Events.m_pAbortDxfOutEvent -= value; }
        }

        public event EventHandler DxfOutComplete
        {
            add { Events.m_pDxfOutCompleteEvent += value; }
            remove { Events.m_pDxfOutCompleteEvent -= value; }
        }

        /// <summary>
        /// Handlers receive a BeginInsertEventArgs that carries the source database wrapper in
        /// From.
        /// </summary>
        public event BeginInsertEventHandler BeginInsert
        {
            add { Events.m_pBeginInsertEvent += value; }
            remove { Events.m_pBeginInsertEvent -= value; }
        }

        /// <summary>
        /// IdMappingEventHandler is shared with WblockMappingAvailable and BeginDeepClone; each
        /// passes the id map wrapper in e.IdMapping.
        /// </summary>
        public event IdMappingEventHandler InsertMappingAvailable
        {
            add { Events.m_pInsertMappingAvailableEvent += value; }
            remove { Events.m_pInsertMappingAvailableEvent -= value; }
        }

        public event EventHandler InsertAborted
        {
            add { Events.m_pInsertAbortedEvent += value; }
            remove { Events.m_pInsertAbortedEvent -= value; }
        }

        public event EventHandler InsertEnded
        {
            add { Events.m_pInsertEndedEvent += value; }
            remove { Events.m_pInsertEndedEvent -= value; }
        }

        public event WblockNoticeEventHandler WblockNotice
        {
            add { Events.m_pWblockNoticeEvent += value; }
            remove { Events.m_pWblockNoticeEvent -= value; }
        }

        /// <summary>
        /// The selected-objects form carries a Point3d value in e.InsertionPoint alongside From.
        /// </summary>
        public event BeginWblockSelectedObjectsEventHandler BeginWblockSelectedObjects
        {
            add { Events.m_pBeginWblockSelectedObjectsEvent += value; }
            remove { Events.m_pBeginWblockSelectedObjectsEvent -= value; }
        }

        public event BeginWblockEntireDatabaseEventHandler BeginWblockEntireDatabase
        {
            add { Events.m_pBeginWblockEntireDatabaseEvent += value; }
            remove { Events.m_pBeginWblockEntireDatabaseEvent -= value; }
        }

        public event IdMappingEventHandler WblockMappingAvailable
        {
            add { Events.m_pWblockMappingAvailableEvent += value; }
            remove { Events.m_pWblockMappingAvailableEvent -= value; }
        }

        public event EventHandler WblockAborted
        {
            add { Events.m_pWblockAbortedEvent += value; }
            remove { Events.m_pWblockAbortedEvent -= value; }
        }

        public event EventHandler WblockEnded
        {
            add { Events.m_pWblockEndedEvent += value; }
            remove { Events.m_pWblockEndedEvent -= value; }
        }

        /// <summary>
        /// BeginWblockObjects pairs From with the id map in one args object.
        /// </summary>
        public event BeginWblockObjectsEventHandler BeginWblockObjects
        {
            add { Events.m_pBeginWblockObjectsEvent += value; }
            remove { Events.m_pBeginWblockObjectsEvent -= value; }
        }

        /// <summary>
        /// Reuses the id-map handler type, so one method can serve the insert, wblock and clone
        /// mapping events.
        /// </summary>
        public event IdMappingEventHandler BeginDeepClone
        {
            add { Events.m_pBeginDeepCloneEvent += value; }
            remove { Events.m_pBeginDeepCloneEvent -= value; }
        }

        public event EventHandler PartialOpenNotice
        {
            add { Events.m_pPartialOpenNoticeEvent += value; }
            remove { Events.m_pPartialOpenNoticeEvent -= value; }
        }

        /// <summary>
        /// XrefBeginAttached and XrefBeginRestore share XrefBeginOperationEventArgs, which carries
        /// FileName and From.
        /// </summary>
        public event XrefBeginOperationEventHandler XrefBeginAttached
        {
            add { Events.m_pXrefBeginAttachedEvent += value; }
            remove { Events.m_pXrefBeginAttachedEvent -= value; }
        }

        public event EventHandler XrefAttachEnded
        {
            add { Events.m_pXrefAttachEndedEvent += value; }
            remove { Events.m_pXrefAttachEndedEvent -= value; }
        }

        public event XrefBeginOperationEventHandler XrefBeginRestore
        {
            add { Events.m_pXrefBeginRestoreEvent += value; }
            remove { Events.m_pXrefBeginRestoreEvent -= value; }
        }

        /// <summary>
        /// This event is per database, unlike XrefAttachAborted, so a handler must be added on each
        /// database to be watched.
        /// </summary>
        public event EventHandler XrefRestoreAborted
        {
            add { Events.m_pXrefRestoreAbortedEvent += value; }
            remove { Events.m_pXrefRestoreAbortedEvent -= value; }
        }

        public event EventHandler XrefRestoreEnded
        {
            add { Events.m_pXrefRestoreEndedEvent += value; }
            remove { Events.m_pXrefRestoreEndedEvent -= value; }
        }
    }
}
