// A plain stand-in for the native drawing engine, which can't be had here: the engine's native
// types, laid out as plain structs in unmanaged memory with only the fields the managed wrappers use.
using System;
using System.Runtime.InteropServices;

/// <summary>
/// A native string: its characters, ending in a zero, stand at its own address.
/// </summary>
public unsafe struct OdString
{
    internal const int Capacity = 260;
    internal fixed char m_chars[Capacity];

    /// <summary>
    /// Copies the text in, cut to the capacity less the closing zero.
    /// </summary>
    internal void Set(string text)
    {
        int length = Math.Min(text.Length, Capacity - 1);
        for (int i = 0; i < length; i++)
        {
            m_chars[i] = text[i];
        }
        m_chars[length] = '\0';
    }
}

/// <summary>
/// A growable native array of T in one unmanaged block.
/// </summary>
public unsafe struct OdArray<T> where T : unmanaged
{
    internal T* m_data;
    internal int m_length;
    internal int m_capacity;

    internal int Length => m_length;

    internal ref T this[int index]
    {
        get
        {
            if ((uint)index >= (uint)m_length)
            {
                throw new ArgumentOutOfRangeException(nameof(index));
            }
            return ref m_data[index];
        }
    }

    internal void Append(T value)
    {
        InsertAt(m_length, value);
    }

    internal void InsertAt(int index, T value)
    {
        if ((uint)index > (uint)m_length)
        {
            throw new ArgumentOutOfRangeException(nameof(index));
        }
        if (m_length == m_capacity)
        {
            m_capacity = Math.Max(4, m_capacity * 2);
            IntPtr size = (IntPtr)(m_capacity * sizeof(T));
            m_data = (T*)(m_data == null ? Marshal.AllocHGlobal(size) : Marshal.ReAllocHGlobal((IntPtr)m_data, size));
        }
        for (int i = m_length; i > index; i--)
        {
            m_data[i] = m_data[i - 1];
        }
        m_data[index] = value;
        m_length++;
    }

    internal void RemoveAt(int index)
    {
        if ((uint)index >= (uint)m_length)
        {
            throw new ArgumentOutOfRangeException(nameof(index));
        }
        m_length--;
        for (int i = index; i < m_length; i++)
        {
            m_data[i] = m_data[i + 1];
        }
    }

    internal void Clear()
    {
        m_length = 0;
    }
}

public struct OdRxObject
{
}

public struct OdDbDatabase
{
}

public struct OdDbIdMapping
{
}

public struct OdDbStub
{
}

/// <summary>
/// A 4x4 transform, row by row.
/// </summary>
public unsafe struct OdGeMatrix3d
{
    internal fixed double m_entry[16];
}

public struct OdGePoint3d
{
    internal double x;
    internal double y;
    internal double z;
}

/// <summary>
/// The engine's dictionary: its entries stand in a string-keyed list kept by the engine, in key
/// order.
/// </summary>
public struct OdRxDictionary
{
    internal IntPtr m_entries;
}

/// <summary>
/// The handle a GraphNodeCollection wraps: the node array.
/// </summary>
public struct OdGiDrawableTraitsTmp
{
    internal OdArray<IntPtr> m_nodes;
}

/// <summary>
/// A page's paper size and margins: 48 bytes.
/// </summary>
public struct OdGsPageParams
{
    internal double m_paperWidth;
    internal double m_paperHeight;
    internal double m_leftMargin;
    internal double m_rightMargin;
    internal double m_topMargin;
    internal double m_bottomMargin;
}

public struct IAcadBaseDatabase
{
}

namespace ATL
{
    public struct CComPtr
    {
    }
}

namespace OdDbLayerManager
{
    /// <summary>
    /// A layer filter and the filters nested in it.
    /// </summary>
    public struct OdLyLayerFilter
    {
        internal OdArray<IntPtr> m_nestedFilters;
    }

    /// <summary>
    /// A layer group is a layer filter that also holds the ids of its layers.
    /// </summary>
    public struct OdLyLayerGroup
    {
        internal OdLyLayerFilter m_filter;
        internal OdArray<IntPtr> m_layerIds;
    }
}

namespace TD_ManagedRuntime
{
    /// <summary>
    /// A block reference's dynamic properties.
    /// </summary>
    public struct BlockReferenceProperties
    {
        internal OdArray<IntPtr> m_properties;
    }
}

namespace TD_PDF_2D_EXPORT
{
    /// <summary>
    /// The PDF export settings block.
    /// </summary>
    public unsafe struct PDFExportParams
    {
        /// <summary>
        /// The switches the settings' flag properties toggle, each a bit of its own and none shared
        /// with the public Export_Import.PDFExportFlags.
        /// </summary>
        [Flags]
        public enum PDFExportFlags
        {
            kHiddenLine = 0x40,
            kFlate_Compression = 0x80,
            kAscii_Encode_Stream = 0x100,
            kEmbedded_TTF = 0x200,
            kExport_Hyperlinks = 0x400,
            kLinearized = 0x1000,
            kMergeLines = 0x2000,
            kMeasuring = 0x4000
        }

        public enum ExportHatchesType
        {
            kBitmap = 0,
            kDrawing = 1,
            kPdfPaths = 2
        }

        internal PDFExportFlags flags;
        internal ushort gsDpiHatch;
        internal ushort gsDpiVector;
        internal ushort gsDpiColorImg;
        internal ushort gsDpiBWImg;
        internal bool cropImages;
        internal bool bCompressJPG;
        internal ushort DCTQuality;
        internal ExportHatchesType exportSolidHatch;
        internal ExportHatchesType exportOtherHatch;
        internal ExportHatchesType exportGradientHatch;
        internal int searchTextOption;
        internal int colorPolicy;
        internal int PDFAMode;
        internal int PRCMode;
        internal int exportVersions;
        internal int exportPRCCompressionOptions;
        internal int backgroundColor;
        internal int add_backgroundChanged;
        internal int add_backgroundColor;
        internal uint* pPalette;
        internal OdRxObject* pDatabase;
        internal OdRxObject* pThreadData;
        internal OdArray<OdString> m_akLayouts;
        internal OdArray<OdGsPageParams> m_akGsPageParams;
    }
}
