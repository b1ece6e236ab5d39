/*
 * Declares the handler delegates and argument classes for database notifications. Each argument
 * class takes its values in the constructor and exposes them as get-only properties, so no handler
 * can swap them before the next handler runs. The classes after XrefBeginOperationEventArgs hold
 * no data.
 */
using System;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
    /// <summary>
    /// Used by Database.BeginInsert.
    /// </summary>
    public delegate void BeginInsertEventHandler(object sender, BeginInsertEventArgs e);

    /// <summary>
    /// Serves InsertMappingAvailable, WblockMappingAvailable and BeginDeepClone.
    /// </summary>
    public delegate void IdMappingEventHandler(object sender, IdMappingEventArgs e);

    public delegate void BeginWblockSelectedObjectsEventHandler(object sender, BeginWblockSelectedObjectsEventArgs e);

    public delegate void BeginWblockEntireDatabaseEventHandler(object sender, BeginWblockEntireDatabaseEventArgs e);

    public delegate void BeginWblockObjectsEventHandler(object sender, BeginWblockObjectsEventArgs e);

    /// <summary>
    /// The constructor stores From as given, null included.
    /// </summary>
    public sealed class BeginInsertEventArgs : EventArgs
    {
        public BeginInsertEventArgs(Database from)
        {
            From = from;
        }

        /// <summary>
        /// The database being inserted.
        /// </summary>
        public Database From { get; }
    }

    public sealed class IdMappingEventArgs : EventArgs
    {
        public IdMappingEventArgs(IdMapping idMapping)
        {
            IdMapping = idMapping;
        }

        public IdMapping IdMapping { get; }
    }

    /// <summary>
    /// The written database arrives in Database rather than in From, unlike the other wblock
    /// arguments.
    /// </summary>
    public sealed class WblockNoticeEventArgs : EventArgs
    {
        public WblockNoticeEventArgs(Database database)
        {
            Database = database;
        }

        /// <summary>
        /// The database being written out.
        /// </summary>
        public Database Database { get; }
    }

    /// <summary>
    /// Used by BeginWblockSelectedObjects; InsertionPoint is a struct, so these args keep their own
    /// copy of it.
    /// </summary>
    public sealed class BeginWblockSelectedObjectsEventArgs : EventArgs
    {
        public BeginWblockSelectedObjectsEventArgs(Database from, Point3d insertionPoint)
        {
            From = from;
            InsertionPoint = insertionPoint;
        }

        public Database From { get; }

        public Point3d InsertionPoint { get; }
    }

    /// <summary>
    /// For BeginWblockEntireDatabase; only the source database is passed.
    /// </summary>
    public sealed class BeginWblockEntireDatabaseEventArgs : EventArgs
    {
        public BeginWblockEntireDatabaseEventArgs(Database from)
        {
            From = from;
        }

        public Database From { get; }
    }

    /// <summary>
    /// For BeginWblockObjects; pairs the source database with an id map.
    /// </summary>
    public sealed class BeginWblockObjectsEventArgs : EventArgs
    {
        public BeginWblockObjectsEventArgs(Database from, IdMapping idMapping)
        {
            From = from;
            IdMapping = idMapping;
        }

        public Database From { get; }

        public IdMapping IdMapping { get; }
    }

    /// <summary>
    /// Shared by XrefBeginAttached and XrefBeginRestore.
    /// </summary>
    public sealed class XrefBeginOperationEventArgs : EventArgs
    {
        public XrefBeginOperationEventArgs(Database from, string fileName)
        {
            From = from;
            FileName = fileName;
        }

        /// <summary>
        /// The xref's own database.
        /// </summary>
        public Database From { get; }

        public string FileName { get; }
    }

    /// <summary>
    /// This class and the ones after it carry no data, so a handler learns only which notification
    /// fired.
    /// </summary>
    public sealed class ObjectClosedEventArgs : EventArgs { }

    public sealed class ObjectErasedEventArgs : EventArgs { }

    /// <summary>
    /// ObjectEventArgs and XrefSubCommandEventArgs aren't sealed, so other argument types can
    /// derive from them.
    /// </summary>
    public class ObjectEventArgs : EventArgs { }

    public sealed class PlotStyleTableChangedEventArgs : EventArgs { }

    public sealed class ProxyResurrectionCompletedEventArgs : EventArgs { }

    public sealed class SystemVariableChangedEventArgs : EventArgs { }

    public sealed class SystemVariableChangingEventArgs : EventArgs { }

    public sealed class XrefComandeeredEventArgs : EventArgs { }

    public sealed class XrefPreXrefLockFileEventArgs : EventArgs { }

    public sealed class XrefRedirectedEventArgs : EventArgs { }

    public class XrefSubCommandEventArgs : EventArgs { }

    public sealed class XrefVetoableSubCommandEventArgs : EventArgs { }
}
