using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    #region CUnMgdDatabaseEventImpl class
    /// <summary>
    /// The native-side reactor record that the engine notifies: the engine's own part first, then
    /// at byte offset 16 (Module1.ManagedHandleOffset) the GCHandle of its managed counterpart as a
    /// 32-bit value.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    internal struct CUnMgdDatabaseEventImpl
    {
        [FieldOffset(16)]
        internal int m_managedHandle;
    }
    #endregion

    /// <summary>
    /// The managed side of the reactor bound to one native database: it holds the handlers of that
    /// database's events, which Module1's callbacks raise. The one bound to no database holds the
    /// handlers of the static XrefAttachAborted.
    /// </summary>
    internal sealed unsafe class CMgdDatabaseEventImpl
    {
        private static readonly Dictionary<IntPtr, CMgdDatabaseEventImpl> bound = new Dictionary<IntPtr, CMgdDatabaseEventImpl>();

        internal static EventHandler m_pXrefAttachAbortedEvent;
        internal OdDbDatabase* m_db;
        internal EventHandler m_pAbortDxfOutEvent;
        internal EventHandler m_pDxfOutCompleteEvent;
        internal BeginInsertEventHandler m_pBeginInsertEvent;
        internal IdMappingEventHandler m_pInsertMappingAvailableEvent;
        internal EventHandler m_pInsertAbortedEvent;
        internal EventHandler m_pInsertEndedEvent;
        internal WblockNoticeEventHandler m_pWblockNoticeEvent;
        internal BeginWblockSelectedObjectsEventHandler m_pBeginWblockSelectedObjectsEvent;
        internal BeginWblockEntireDatabaseEventHandler m_pBeginWblockEntireDatabaseEvent;
        internal IdMappingEventHandler m_pWblockMappingAvailableEvent;
        internal EventHandler m_pWblockAbortedEvent;
        internal EventHandler m_pWblockEndedEvent;
        internal BeginWblockObjectsEventHandler m_pBeginWblockObjectsEvent;
        internal IdMappingEventHandler m_pBeginDeepCloneEvent;
        internal EventHandler m_pPartialOpenNoticeEvent;
        internal XrefBeginOperationEventHandler m_pXrefBeginAttachedEvent;
        internal EventHandler m_pXrefAttachEndedEvent;
        internal XrefBeginOperationEventHandler m_pXrefBeginRestoreEvent;
        internal EventHandler m_pXrefRestoreAbortedEvent;
        internal EventHandler m_pXrefRestoreEndedEvent;

        private CMgdDatabaseEventImpl(OdDbDatabase* db)
        {
            m_db = db;
            CUnMgdDatabaseEventImpl* record = Module1.New<CUnMgdDatabaseEventImpl>("CUnMgdDatabaseEventImpl");
            record->m_managedHandle = (int)GCHandle.ToIntPtr(GCHandle.Alloc(this));
            Module1.AddReactor(db, record);
        }

        /// <summary>
        /// The one bound to the database, made and registered with the engine on first use.
        /// </summary>
        internal static CMgdDatabaseEventImpl For(OdDbDatabase* db)
        {
            CMgdDatabaseEventImpl impl;
            if (!bound.TryGetValue((IntPtr)db, out impl))
            {
                bound[(IntPtr)db] = impl = new CMgdDatabaseEventImpl(db);
            }
            return impl;
        }
    }
}
