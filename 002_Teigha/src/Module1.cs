/*
 * Turns the engine's database-reactor notifications into .NET event calls. Each callback gets the
 * native reactor record, recovers its CMgdDatabaseEventImpl through the GCHandle stored in that
 * record, and returns early unless the notified database is the one that object is bound to and a
 * handler is attached. It then wraps the native pointers in new Database, IdMapping and
 * event-argument objects and invokes the handler. CMgdDatabaseEventImpl's constructor stores the
 * handle before calling AddReactor, so a record is complete before any callback can reach it. The
 * file also holds OdString constructor imports, conversions to FileShareMode and a pointer
 * comparison for COM databases.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.Core;
using Teigha.DatabaseServices;

#region TD_Db wrap
internal partial class Module1
{
    /// <summary>
    /// Must equal the FieldOffset(16) of CUnMgdDatabaseEventImpl.m_managedHandle; if the two
    /// differ, GetManagedImpl reads other bytes of the record as a handle.
    /// </summary>
    private const int ManagedHandleOffset = 16;

    /// <summary>
    /// ThisCall import mapped to OdStringConstructCopy, with self as the instance pointer. It
    /// shares the name OdStringConstruct with the chars import, so callers choose an entry point by
    /// the type of source.
    /// </summary>
    [DllImport("TD_Root", EntryPoint = "OdStringConstructCopy", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe OdString* OdStringConstruct(OdString* self, OdString* source);

    /// <summary>
    /// Builds an OdString at self from 16-bit code units; the char* overload further down forwards
    /// here.
    /// </summary>
    [DllImport("TD_Root", EntryPoint = "OdStringConstructChars", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe OdString* OdStringConstruct(OdString* self, ushort* source);

    /// <summary>
    /// Reads the 32-bit value at ManagedHandleOffset, widens it to IntPtr and converts it back into
    /// the GCHandle made in CMgdDatabaseEventImpl's constructor; Target returns that managed
    /// object.
    /// </summary>
    private static unsafe CMgdDatabaseEventImpl GetManagedImpl(CUnMgdDatabaseEventImpl* impl)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)((byte*)impl + ManagedHandleOffset));
        return (CMgdDatabaseEventImpl)handle.Target;
    }

    /// <summary>
    /// Every callback below follows this pattern. A reactor bound to database A that is told about
    /// database B returns without raising, and a null handler field also means nothing is raised.
    /// </summary>
    internal static unsafe void AbortDxfOut(CUnMgdDatabaseEventImpl* impl, OdDbDatabase* pDb)
    {
        CMgdDatabaseEventImpl mgd = GetManagedImpl(impl);
        if (mgd.m_db == pDb && mgd.m_pAbortDxfOutEvent != null)
        {
            mgd.m_pAbortDxfOutEvent(new Database(new IntPtr(pDb), false), new EventArgs());
        }
    }

    internal static unsafe void DxfOutComplete(CUnMgdDatabaseEventImpl* impl, OdDbDatabase* pDb)
    {
        CMgdDatabaseEventImpl mgd = GetManagedImpl(impl);
        if (mgd.m_db == pDb && mgd.m_pDxfOutCompleteEvent != null)
        {
            mgd.m_pDxfOutCompleteEvent(new Database(new IntPtr(pDb), false), new EventArgs());
        }
    }

    /// <summary>
    /// Block-name overload: blockName is not forwarded, so handlers get only the source database
    /// and cannot tell this call from the matrix overload.
    /// </summary>
    internal static unsafe void BeginInsert(CUnMgdDatabaseEventImpl* impl, OdDbDatabase* pToDb, OdString* blockName, OdDbDatabase* pFromDb)
    {
        CMgdDatabaseEventImpl mgd = GetManagedImpl(impl);
        if (mgd.m_db == pToDb && mgd.m_pBeginInsertEvent != null)
        {
            mgd.m_pBeginInsertEvent(new Database(new IntPtr(pToDb), false),
                new BeginInsertEventArgs(new Database(new IntPtr(pFromDb), false)));
        }
    }

    /// <summary>
    /// Matrix overload: xfm is not forwarded, and it raises the same m_pBeginInsertEvent as the
    /// block-name overload.
    /// </summary>
    internal static unsafe void BeginInsert(CUnMgdDatabaseEventImpl* impl, OdDbDatabase* pToDb, OdGeMatrix3d* xfm, OdDbDatabase* pFromDb)
    {
        CMgdDatabaseEventImpl mgd = GetManagedImpl(impl);
        if (mgd.m_db == pToDb && mgd.m_pBeginInsertEvent != null)
        {
            mgd.m_pBeginInsertEvent(new Database(new IntPtr(pToDb), false),
                new BeginInsertEventArgs(new Database(new IntPtr(pFromDb), false)));
        }
    }

    /// <summary>
    /// The native id map is wrapped by RXObject.Create and cast to IdMapping. The cast throws
    /// InvalidCastException if Create returns any other type.
    /// </summary>
    internal static unsafe void InsertMappingAvailable(CUnMgdDatabaseEventImpl* impl, OdDbDatabase* pToDb, OdDbIdMapping* idMap, OdDbDatabase* pFromDb)
    {
        CMgdDatabaseEventImpl mgd = GetManagedImpl(impl);
        if (mgd.m_db == pToDb && mgd.m_pInsertMappingAvailableEvent != null)
        {
            mgd.m_pInsertMappingAvailableEvent(new Database(new IntPtr(pToDb), false),
                new IdMappingEventArgs((IdMapping)RXObject.Create(new IntPtr(idMap), false)));
        }
    }

    internal static unsafe void InsertAborted(CUnMgdDatabaseEventImpl* impl, OdDbDatabase* pToDb)
    {
        CMgdDatabaseEventImpl mgd = GetManagedImpl(impl);
        if (mgd.m_db == pToDb && mgd.m_pInsertAbortedEvent != null)
        {
            mgd.m_pInsertAbortedEvent(new Database(new IntPtr(pToDb), false), new EventArgs());
        }
    }

    internal static unsafe void InsertEnded(CUnMgdDatabaseEventImpl* impl, OdDbDatabase* pToDb)
    {
        CMgdDatabaseEventImpl mgd = GetManagedImpl(impl);
        if (mgd.m_db == pToDb && mgd.m_pInsertEndedEvent != null)
        {
            mgd.m_pInsertEndedEvent(new Database(new IntPtr(pToDb), false), new EventArgs());
        }
    }

    /// <summary>
    /// Unlike the insert callbacks, this one matches the source database, and the same wrapper is
    /// passed both as sender and inside the arguments.
    /// </summary>
    internal static unsafe void WblockNotice(CUnMgdDatabaseEventImpl* impl, OdDbDatabase* pFromDb)
    {
        CMgdDatabaseEventImpl mgd = GetManagedImpl(impl);
        if (mgd.m_db == pFromDb && mgd.m_pWblockNoticeEvent != null)
        {
            Database fromDb = new Database(new IntPtr(pFromDb), false);
            mgd.m_pWblockNoticeEvent(fromDb, new WblockNoticeEventArgs(fromDb));
        }
    }

    /// <summary>
    /// Selected-objects overload, told apart from the entire-database one by the insertion point.
    /// The point is copied into a Point3d before the handler runs.
    /// </summary>
    internal static unsafe void BeginWblock(CUnMgdDatabaseEventImpl* impl, OdDbDatabase* pToDb, OdDbDatabase* pFromDb, OdGePoint3d* insertionPoint)
    {
        CMgdDatabaseEventImpl mgd = GetManagedImpl(impl);
        if (mgd.m_db == pToDb && mgd.m_pBeginWblockSelectedObjectsEvent != null)
        {
            Point3d point = new Point3d(insertionPoint);
            mgd.m_pBeginWblockSelectedObjectsEvent(new Database(new IntPtr(pToDb), false),
                new BeginWblockSelectedObjectsEventArgs(new Database(new IntPtr(pFromDb), false), point));
        }
    }

    /// <summary>
    /// Entire-database overload: two databases and no point, so it raises the separate
    /// m_pBeginWblockEntireDatabaseEvent.
    /// </summary>
    internal static unsafe void BeginWblock(CUnMgdDatabaseEventImpl* impl, OdDbDatabase* pToDb, OdDbDatabase* pFromDb)
    {
        CMgdDatabaseEventImpl mgd = GetManagedImpl(impl);
        if (mgd.m_db == pToDb && mgd.m_pBeginWblockEntireDatabaseEvent != null)
        {
            mgd.m_pBeginWblockEntireDatabaseEvent(new Database(new IntPtr(pToDb), false),
                new BeginWblockEntireDatabaseEventArgs(new Database(new IntPtr(pFromDb), false)));
        }
    }

    /// <summary>
    /// Same shape as InsertMappingAvailable, but it raises the wblock handler, keyed on the
    /// destination database.
    /// </summary>
    internal static unsafe void WblockMappingAvailable(CUnMgdDatabaseEventImpl* impl, OdDbDatabase* pToDb, OdDbIdMapping* idMap, OdDbDatabase* pFromDb)
    {
        CMgdDatabaseEventImpl mgd = GetManagedImpl(impl);
        if (mgd.m_db == pToDb && mgd.m_pWblockMappingAvailableEvent != null)
        {
            mgd.m_pWblockMappingAvailableEvent(new Database(new IntPtr(pToDb), false),
                new IdMappingEventArgs((IdMapping)RXObject.Create(new IntPtr(idMap), false)));
        }
    }

    internal static unsafe void WblockAborted(CUnMgdDatabaseEventImpl* impl, OdDbDatabase* pToDb)
    {
        CMgdDatabaseEventImpl mgd = GetManagedImpl(impl);
        if (mgd.m_db == pToDb && mgd.m_pWblockAbortedEvent != null)
        {
            mgd.m_pWblockAbortedEvent(new Database(new IntPtr(pToDb), false), new EventArgs());
        }
    }

    internal static unsafe void WblockEnded(CUnMgdDatabaseEventImpl* impl, OdDbDatabase* pToDb)
    {
        CMgdDatabaseEventImpl mgd = GetManagedImpl(impl);
        if (mgd.m_db == pToDb && mgd.m_pWblockEndedEvent != null)
        {
            mgd.m_pWblockEndedEvent(new Database(new IntPtr(pToDb), false), new EventArgs());
        }
    }

    /// <summary>
    /// Keyed on the source database, which is both the sender and the first argument, with the id
    /// map wrapped as in the other mapping callbacks.
    /// </summary>
    internal static unsafe void BeginWblockObjects(CUnMgdDatabaseEventImpl* impl, OdDbDatabase* pFromDb, OdDbIdMapping* idMap)
    {
        CMgdDatabaseEventImpl mgd = GetManagedImpl(impl);
        if (mgd.m_db == pFromDb && mgd.m_pBeginWblockObjectsEvent != null)
        {
            Database fromDb = new Database(new IntPtr(pFromDb), false);
            mgd.m_pBeginWblockObjectsEvent(fromDb,
                new BeginWblockObjectsEventArgs(fromDb, (IdMapping)RXObject.Create(new IntPtr(idMap), false)));
        }
    }

    /// <summary>
    /// Keyed on the destination database, which receives the clone; the id map is wrapped as in the
    /// callbacks above.
    /// </summary>
    internal static unsafe void BeginDeepClone(CUnMgdDatabaseEventImpl* impl, OdDbDatabase* pToDb, OdDbIdMapping* idMap)
    {
        CMgdDatabaseEventImpl mgd = GetManagedImpl(impl);
        if (mgd.m_db == pToDb && mgd.m_pBeginDeepCloneEvent != null)
        {
            mgd.m_pBeginDeepCloneEvent(new Database(new IntPtr(pToDb), false),
                new IdMappingEventArgs((IdMapping)RXObject.Create(new IntPtr(idMap), false)));
        }
    }

    internal static unsafe void BeginDeepCloneTranslation(CUnMgdDatabaseEventImpl* impl, OdDbIdMapping* idMap)
    {
    }

    internal static unsafe void PartialOpenNotice(CUnMgdDatabaseEventImpl* impl, OdDbDatabase* pDb)
    {
        CMgdDatabaseEventImpl mgd = GetManagedImpl(impl);
        if (mgd.m_db == pDb && mgd.m_pPartialOpenNoticeEvent != null)
        {
            mgd.m_pPartialOpenNoticeEvent(new Database(new IntPtr(pDb), false), new EventArgs());
        }
    }

    /// <summary>
    /// Reads only the static handler: impl is never dereferenced and no database is compared. Every
    /// attached handler therefore runs whichever reactor reports the abort, with the source
    /// database as sender.
    /// </summary>
    internal static unsafe void XrefAttachAborted(CUnMgdDatabaseEventImpl* impl, OdDbDatabase* pFromDb)
    {
        if (CMgdDatabaseEventImpl.m_pXrefAttachAbortedEvent != null)
        {
            CMgdDatabaseEventImpl.m_pXrefAttachAbortedEvent(new Database(new IntPtr(pFromDb), false), new EventArgs());
        }
    }

    /// <summary>
    /// OdStringChars gives the filename's characters, which are copied into a managed string before
    /// the handler is called.
    /// </summary>
    internal static unsafe void XrefBeginAttached(CUnMgdDatabaseEventImpl* impl, OdDbDatabase* pToDb, OdString* filename, OdDbDatabase* pFromDb)
    {
        CMgdDatabaseEventImpl mgd = GetManagedImpl(impl);
        if (mgd.m_db == pToDb && mgd.m_pXrefBeginAttachedEvent != null)
        {
            mgd.m_pXrefBeginAttachedEvent(new Database(new IntPtr(pToDb), false),
                new XrefBeginOperationEventArgs(new Database(new IntPtr(pFromDb), false), new string(OdStringChars(filename))));
        }
    }

    internal static unsafe void XrefAttachEnded(CUnMgdDatabaseEventImpl* impl, OdDbDatabase* pToDb)
    {
        CMgdDatabaseEventImpl mgd = GetManagedImpl(impl);
        if (mgd.m_db == pToDb && mgd.m_pXrefAttachEndedEvent != null)
        {
            mgd.m_pXrefAttachEndedEvent(new Database(new IntPtr(pToDb), false), new EventArgs());
        }
    }

    /// <summary>
    /// Same conversion as XrefBeginAttached, but it raises the restore handler.
    /// </summary>
    internal static unsafe void XrefBeginRestore(CUnMgdDatabaseEventImpl* impl, OdDbDatabase* pToDb, OdString* filename, OdDbDatabase* pFromDb)
    {
        CMgdDatabaseEventImpl mgd = GetManagedImpl(impl);
        if (mgd.m_db == pToDb && mgd.m_pXrefBeginRestoreEvent != null)
        {
            mgd.m_pXrefBeginRestoreEvent(new Database(new IntPtr(pToDb), false),
                new XrefBeginOperationEventArgs(new Database(new IntPtr(pFromDb), false), new string(OdStringChars(filename))));
        }
    }

    internal static unsafe void XrefRestoreAborted(CUnMgdDatabaseEventImpl* impl, OdDbDatabase* pToDb)
    {
        CMgdDatabaseEventImpl mgd = GetManagedImpl(impl);
        if (mgd.m_db == pToDb && mgd.m_pXrefRestoreAbortedEvent != null)
        {
            mgd.m_pXrefRestoreAbortedEvent(new Database(new IntPtr(pToDb), false), new EventArgs());
        }
    }

    internal static unsafe void XrefRestoreEnded(CUnMgdDatabaseEventImpl* impl, OdDbDatabase* pToDb)
    {
        CMgdDatabaseEventImpl mgd = GetManagedImpl(impl);
        if (mgd.m_db == pToDb && mgd.m_pXrefRestoreEndedEvent != null)
        {
            mgd.m_pXrefRestoreEndedEvent(new Database(new IntPtr(pToDb), false), new EventArgs());
        }
    }

    /// <summary>
    /// char and ushort are both 16 bits wide, so the pointer cast passes the same code units
    /// unchanged to the OdStringConstructChars import.
    /// </summary>
    internal static unsafe OdString* OdStringConstruct(OdString* self, char* source)
    {
        return OdStringConstruct(self, (ushort*)source);
    }

    /// <summary>
    /// FileShare says what others may do, while FileShareMode says what they are denied, so Read
    /// maps to DenyWrite and None to DenyReadWrite. Combined or other flags fall to the default:
    /// FileShare.ReadWrite (3) and FileShare.Delete both give DenyNo.
    /// </summary>
    internal static FileShareMode ToFileShareMode(FileShare fileSharing)
    {
        switch (fileSharing)
        {
            case FileShare.None:
                return FileShareMode.DenyReadWrite;
            case FileShare.Read:
                return FileShareMode.DenyWrite;
            case FileShare.Write:
                return FileShareMode.DenyRead;
            default:
                return FileShareMode.DenyNo;
        }
    }

    /// <summary>
    /// Only the two listed modes restrict sharing. Every other FileOpenMode value maps to DenyNo.
    /// </summary>
    internal static FileShareMode ToFileShareMode(FileOpenMode fileSharing)
    {
        switch (fileSharing)
        {
            case FileOpenMode.OpenForReadAndReadShare:
                return FileShareMode.DenyWrite;
            case FileOpenMode.OpenForReadAndWriteNoShare:
                return FileShareMode.DenyReadWrite;
            default:
                return FileShareMode.DenyNo;
        }
    }

    /// <summary>
    /// Treats the CComPtr's first 32 bits as its stored interface pointer and returns true when
    /// that differs from pT. The bool is marshalled as a single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotSameDatabase(ATL.CComPtr* pointer, IAcadBaseDatabase* pT)
    {
        return new IntPtr(*(int*)pointer) != new IntPtr(pT);
    }
}
#endregion
