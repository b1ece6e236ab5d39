// A plain stand-in for the native drawing engine: the engine's helpers that Module1 calls, the
// objects it hands out with their classes, and the database reactors it keeps and notifies.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Teigha.DatabaseServices;
using TD_PDF_2D_EXPORT;
using OdDbLayerManager;

internal partial class Module1
{
    private static readonly Dictionary<IntPtr, string> classes = new Dictionary<IntPtr, string>();
    private static readonly Dictionary<IntPtr, List<IntPtr>> reactors = new Dictionary<IntPtr, List<IntPtr>>();

    internal unsafe delegate void ReactorNotification(CUnMgdDatabaseEventImpl* reactor);

    /// <summary>
    /// A zeroed block of unmanaged memory, which the engine frees only through Free.
    /// </summary>
    internal static unsafe void* Allocate(uint size)
    {
        byte* block = (byte*)Marshal.AllocHGlobal(new IntPtr((long)size));
        for (uint i = 0; i < size; i++)
        {
            block[i] = 0;
        }
        return block;
    }

    internal static unsafe void Free(void* block)
    {
        Marshal.FreeHGlobal((IntPtr)block);
    }

    /// <summary>
    /// A new native object of the named class, zeroed.
    /// </summary>
    internal static unsafe T* New<T>(string className) where T : unmanaged
    {
        T* obj = (T*)Allocate((uint)sizeof(T));
        classes[(IntPtr)obj] = className;
        return obj;
    }

    /// <summary>
    /// The class of a native object the engine handed out, or null for one it doesn't know.
    /// </summary>
    internal static string ClassOf(IntPtr obj)
    {
        string className;
        return classes.TryGetValue(obj, out className) ? className : null;
    }

    /// <summary>
    /// A settings block with the engine's defaults.
    /// </summary>
    internal static unsafe PDFExportParams* NewPDFExportParams()
    {
        PDFExportParams* settings = New<PDFExportParams>("PDFExportParams");
        settings->gsDpiHatch = 150;
        settings->gsDpiVector = 600;
        settings->gsDpiColorImg = 400;
        settings->gsDpiBWImg = 400;
        settings->DCTQuality = 50;
        settings->exportVersions = 15;
        return settings;
    }

    internal static unsafe OdRxDictionary* NewDictionary()
    {
        OdRxDictionary* dictionary = New<OdRxDictionary>("OdRxDictionary");
        dictionary->m_entries = GCHandle.ToIntPtr(GCHandle.Alloc(new SortedList<string, IntPtr>(StringComparer.Ordinal)));
        return dictionary;
    }

    internal static unsafe SortedList<string, IntPtr> DictionaryEntries(OdRxDictionary* dictionary)
    {
        return (SortedList<string, IntPtr>)GCHandle.FromIntPtr(dictionary->m_entries).Target;
    }

    internal static unsafe OdString* NewOdString(string text)
    {
        OdString* value = New<OdString>("OdString");
        value->Set(text);
        return value;
    }

    internal static unsafe char* OdStringChars(OdString* value)
    {
        return (char*)value;
    }

    internal static unsafe OdString* OdStringArrayBegin(OdArray<OdString>* array)
    {
        return array->m_data;
    }

    internal static unsafe OdString* OdStringArrayEnd(OdArray<OdString>* array)
    {
        return array->m_data + array->m_length;
    }

    internal static unsafe OdGsPageParams* PageParamsArrayBegin(OdArray<OdGsPageParams>* array)
    {
        return array->m_data;
    }

    internal static unsafe OdGsPageParams* PageParamsArrayEnd(OdArray<OdGsPageParams>* array)
    {
        return array->m_data + array->m_length;
    }

    internal static unsafe void PageParamsArrayAppend(OdArray<OdGsPageParams>* array, OdGsPageParams* page)
    {
        array->Append(*page);
    }

    internal static unsafe OdDbStub* ObjectIdArrayGetAt(OdArray<IntPtr>* array, uint index)
    {
        return (OdDbStub*)(*array)[(int)index];
    }

    internal static unsafe OdLyLayerFilter** LayerFilterArrayGetAt(OdArray<IntPtr>* array, uint index)
    {
        if (index >= (uint)array->m_length)
        {
            throw new ArgumentOutOfRangeException(nameof(index));
        }
        return (OdLyLayerFilter**)(array->m_data + index);
    }

    /// <summary>
    /// Registers a reactor on a database; on a null database it hears the notifications that
    /// concern no one database.
    /// </summary>
    internal static unsafe void AddReactor(OdDbDatabase* database, CUnMgdDatabaseEventImpl* reactor)
    {
        List<IntPtr> onDatabase;
        if (!reactors.TryGetValue((IntPtr)database, out onDatabase))
        {
            reactors[(IntPtr)database] = onDatabase = new List<IntPtr>();
        }
        onDatabase.Add((IntPtr)reactor);
    }

    /// <summary>
    /// Raises a notification to each reactor registered on the database.
    /// </summary>
    internal static unsafe void Notify(OdDbDatabase* database, ReactorNotification notification)
    {
        List<IntPtr> onDatabase;
        if (reactors.TryGetValue((IntPtr)database, out onDatabase))
        {
            foreach (IntPtr reactor in onDatabase.ToArray())
            {
                notification((CUnMgdDatabaseEventImpl*)reactor);
            }
        }
    }
}
