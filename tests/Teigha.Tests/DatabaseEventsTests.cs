/*
 * Drives the database event wrappers through Module1.Notify, which calls each reactor registered
 * on a native database pointer, and checks what the subscribed handlers receive. Each test wraps
 * the same native pointer in fresh Database objects, so handlers follow the native database rather
 * than one wrapper. The tests cover the arguments passed, filtering by database and by event,
 * static events raised for no one database, and handler removal.
 */
using System;
using System.Collections.Generic;
using Teigha.DatabaseServices;
using Xunit;

public unsafe class DatabaseEventsTests
{
    static OdDbDatabase* NewDatabase()
    {
        return Module1.New<OdDbDatabase>("OdDbDatabase");
    }

    /// <summary>
    /// Each call makes a new wrapper, so tests subscribe and unsubscribe through different wrappers
    /// of one pointer.
    /// </summary>
    static Database Wrap(OdDbDatabase* database)
    {
        return new Database(new IntPtr(database), false);
    }

    [Fact]
    public void XrefOperationsAndTableBorderOverridesHaveValuesOfTheirOwn()
    {
        // No two members of either enum may share a number.
        foreach (Type type in new[] { typeof(XrefOperation), typeof(TableStyleOverride) })
        {
            HashSet<int> values = new HashSet<int>();
            foreach (object value in Enum.GetValues(type))
            {
                Assert.True(values.Add((int)value), type.Name + " repeats " + (int)value);
            }
        }
    }

    [Fact]
    public void HandlerReceivesTheNotificationsRaisedForItsDatabase()
    {
        OdDbDatabase* to = NewDatabase(), from = NewDatabase();
        OdDbIdMapping* idMap = Module1.New<OdDbIdMapping>("OdDbIdMapping");
        object sender = null;
        IdMappingEventArgs mapping = null;
        BeginInsertEventArgs insert = null;
        Wrap(to).InsertMappingAvailable += (s, e) => { sender = s; mapping = e; };
        Wrap(to).BeginInsert += (s, e) => insert = e;

        // Notify reaches only reactors AddReactor registered on this database, so a handler firing
        // here means subscribing registered one.
        Module1.Notify(to, reactor => Module1.InsertMappingAvailable(reactor, to, idMap, from));
        OdGeMatrix3d* transform = Module1.New<OdGeMatrix3d>("OdGeMatrix3d");
        Module1.Notify(to, reactor => Module1.BeginInsert(reactor, to, transform, from));

        // The sender is a Database for the pointer the notification names, not the wrapper the
        // handler was added through.
        Assert.Equal(new IntPtr(to), ((Database)sender).UnmanagedObject);
        Assert.Equal(new IntPtr(idMap), mapping.IdMapping.UnmanagedObject);
        Assert.Equal(new IntPtr(from), insert.From.UnmanagedObject);
    }

    [Fact]
    public void OtherDatabasesAndOtherEventsReachNoHandler()
    {
        OdDbDatabase* mine = NewDatabase(), other = NewDatabase();
        int calls = 0;
        Wrap(mine).AbortDxfOut += (s, e) => calls++;

        // Three notifications must miss the handler: one on a database with no reactors, one
        // naming the other database, and one for a different event.
        Module1.Notify(other, reactor => Module1.AbortDxfOut(reactor, other));
        Module1.Notify(mine, reactor => Module1.AbortDxfOut(reactor, other));
        Module1.Notify(mine, reactor => Module1.DxfOutComplete(reactor, mine));
        Assert.Equal(0, calls);
        Module1.Notify(mine, reactor => Module1.AbortDxfOut(reactor, mine));
        Assert.Equal(1, calls);
    }

    [Fact]
    public void WblockNoticesFilterOnTheSourceDatabase()
    {
        OdDbDatabase* source = NewDatabase();
        OdDbIdMapping* idMap = Module1.New<OdDbIdMapping>("OdDbIdMapping");
        List<object> senders = new List<object>();
        BeginWblockObjectsEventArgs objects = null;
        Database database = Wrap(source);
        database.WblockNotice += (s, e) => { senders.Add(s); senders.Add(e.Database); };
        database.BeginWblockObjects += (s, e) => objects = e;

        // WblockNotice passes the same Database object as sender and in its arguments.
        Module1.Notify(source, reactor => Module1.WblockNotice(reactor, source));
        Module1.Notify(source, reactor => Module1.BeginWblockObjects(reactor, source, idMap));

        Assert.Equal(2, senders.Count);
        Assert.Same(senders[0], senders[1]);
        Assert.Equal(new IntPtr(source), ((Database)senders[0]).UnmanagedObject);
        Assert.Equal(new IntPtr(source), objects.From.UnmanagedObject);
        Assert.Equal(new IntPtr(idMap), objects.IdMapping.UnmanagedObject);
    }

    [Fact]
    public void XrefAttachAbortedReachesEverySubscriberOnce()
    {
        OdDbDatabase* xref = NewDatabase();
        List<IntPtr> seen = new List<IntPtr>();
        EventHandler first = (s, e) => seen.Add(((Database)s).UnmanagedObject);
        EventHandler second = (s, e) => seen.Add(((Database)s).UnmanagedObject);
        Database.XrefAttachAborted += first;
        Database.XrefAttachAborted += second;

        // A null database reaches the reactors registered for notifications that concern no one
        // database; each of the two handlers runs once.
        Module1.Notify(null, reactor => Module1.XrefAttachAborted(reactor, xref));
        // The event is static, so both handlers are removed to keep them out of the second
        // notification and of other tests.
        Database.XrefAttachAborted -= first;
        Database.XrefAttachAborted -= second;
        Module1.Notify(null, reactor => Module1.XrefAttachAborted(reactor, xref));

        Assert.Equal(new[] { new IntPtr(xref), new IntPtr(xref) }, seen);
    }

    [Fact]
    public void InsertionPointAndFileNameAreCarriedOver()
    {
        OdDbDatabase* to = NewDatabase(), from = NewDatabase();
        OdGePoint3d* point = Module1.New<OdGePoint3d>("OdGePoint3d");
        *point = new OdGePoint3d { x = 1.5, y = -2, z = 30 };
        // The name is copied into a native string, and the event arguments must read it back from
        // there.
        OdString* fileName = Module1.NewOdString("xrefs/site plan.dwg");
        BeginWblockSelectedObjectsEventArgs wblock = null;
        XrefBeginOperationEventArgs restore = null;
        Wrap(to).BeginWblockSelectedObjects += (s, e) => wblock = e;
        Wrap(to).XrefBeginRestore += (s, e) => restore = e;

        Module1.Notify(to, reactor => Module1.BeginWblock(reactor, to, from, point));
        Module1.Notify(to, reactor => Module1.XrefBeginRestore(reactor, to, fileName, from));

        Assert.Equal(new[] { 1.5, -2, 30 }, new[] { wblock.InsertionPoint.X, wblock.InsertionPoint.Y, wblock.InsertionPoint.Z });
        Assert.Equal(new IntPtr(from), wblock.From.UnmanagedObject);
        Assert.Equal("xrefs/site plan.dwg", restore.FileName);
        Assert.Equal(new IntPtr(from), restore.From.UnmanagedObject);
    }

    [Fact]
    public void RemovedHandlerIsNoLongerCalled()
    {
        OdDbDatabase* database = NewDatabase();
        int calls = 0;
        EventHandler handler = (s, e) => calls++;
        Wrap(database).WblockEnded += handler;
        // The handler is removed through a different wrapper than it was added through, and still
        // no call arrives.
        Wrap(database).WblockEnded -= handler;
        Module1.Notify(database, reactor => Module1.WblockEnded(reactor, database));
        Assert.Equal(0, calls);
    }
}
