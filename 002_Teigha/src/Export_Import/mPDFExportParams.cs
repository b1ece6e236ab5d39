/*
 * Wraps a native PDF export settings structure, and every property reads or writes its fields in
 * place through GetImpObj, so the managed object keeps no copy apart from the palette buffer. Most
 * on/off options are single bits of one shared flags word, and the three PRC compression
 * properties share one packed integer. Several setters check ranges and silently keep the old
 * value when the input is out of range. Some settings depend on call order: image DPI limits come
 * from the current vector DPI, and choosing a PRC mode rewrites the flags and the export version.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime;
using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Colors;
using TD_PDF_2D_EXPORT;
using System.Collections.Specialized;

namespace Teigha.Export_Import
{
  [Wrapper("PDFExportParams")]
  public sealed unsafe class mPDFExportParams : DisposableWrapper
  {
    /// <summary>
    /// Buffer last allocated by the Palette setter and handed to the native pPalette field; it is
    /// freed when Palette is assigned again.
    /// </summary>
    internal unsafe uint* pal;

    /// <summary>
    /// Allocates the native settings object through Module1 and hands it to the base wrapper with
    /// the auto-delete flag set.
    /// </summary>
    public mPDFExportParams() : base(new IntPtr(Module1.NewPDFExportParams()), true) { }

    /// <summary>
    /// Reinterprets the wrapped pointer as the native struct; callers dereference it directly, so
    /// every read and write hits the native object at once.
    /// </summary>
    internal unsafe TD_PDF_2D_EXPORT.PDFExportParams* GetImpObj()
    {
      return (TD_PDF_2D_EXPORT.PDFExportParams*)UnmanagedObject.ToPointer();
    }

    #region Properties

    /// <summary>
    /// Each boolean here tests one bit of the shared flags word, where nonzero means on; setting
    /// true ORs the bit in, false masks it out, and the other bits keep their values.
    /// </summary>
    public bool UseHLR { [return: MarshalAs(UnmanagedType.U1)] get { return (this.GetImpObj()->flags & PDFExportParams.PDFExportFlags.kHiddenLine) > 0; } [param: MarshalAs(UnmanagedType.U1)] set { if (value) this.GetImpObj()->flags = (this.GetImpObj()->flags | PDFExportParams.PDFExportFlags.kHiddenLine); else this.GetImpObj()->flags = (this.GetImpObj()->flags & ~PDFExportParams.PDFExportFlags.kHiddenLine); } }
    public bool FlateCompression { [return: MarshalAs(UnmanagedType.U1)] get { return (this.GetImpObj()->flags & PDFExportParams.PDFExportFlags.kFlate_Compression) > 0; } [param: MarshalAs(UnmanagedType.U1)] set { if (value) this.GetImpObj()->flags = (this.GetImpObj()->flags | PDFExportParams.PDFExportFlags.kFlate_Compression); else this.GetImpObj()->flags = (this.GetImpObj()->flags & ~PDFExportParams.PDFExportFlags.kFlate_Compression); } }
    public bool ASCIIHEXEncodeStream { [return: MarshalAs(UnmanagedType.U1)] get { return (this.GetImpObj()->flags & PDFExportParams.PDFExportFlags.kAscii_Encode_Stream) > 0; } [param: MarshalAs(UnmanagedType.U1)] set { if (value) this.GetImpObj()->flags = (this.GetImpObj()->flags | PDFExportParams.PDFExportFlags.kAscii_Encode_Stream); else this.GetImpObj()->flags = (this.GetImpObj()->flags & ~PDFExportParams.PDFExportFlags.kAscii_Encode_Stream); } }
    public bool EmbeddedOptimizedTTF { [return: MarshalAs(UnmanagedType.U1)] get { return (this.GetImpObj()->flags & PDFExportParams.PDFExportFlags.kEmbedded_TTF) > 0; } [param: MarshalAs(UnmanagedType.U1)] set { if (value) this.GetImpObj()->flags = (this.GetImpObj()->flags | PDFExportParams.PDFExportFlags.kEmbedded_TTF); else this.GetImpObj()->flags = (this.GetImpObj()->flags & ~PDFExportParams.PDFExportFlags.kEmbedded_TTF); } }
    public bool ExportHyperlinks { [return: MarshalAs(UnmanagedType.U1)] get { return (this.GetImpObj()->flags & PDFExportParams.PDFExportFlags.kExport_Hyperlinks) > 0; } [param: MarshalAs(UnmanagedType.U1)] set { if (value) this.GetImpObj()->flags = (this.GetImpObj()->flags | PDFExportParams.PDFExportFlags.kExport_Hyperlinks); else this.GetImpObj()->flags = (this.GetImpObj()->flags & ~PDFExportParams.PDFExportFlags.kExport_Hyperlinks); } }
    public bool Linearized { [return: MarshalAs(UnmanagedType.U1)] get { return (this.GetImpObj()->flags & PDFExportParams.PDFExportFlags.kLinearized) > 0; } [param: MarshalAs(UnmanagedType.U1)] set { if (value) this.GetImpObj()->flags = (this.GetImpObj()->flags | PDFExportParams.PDFExportFlags.kLinearized); else this.GetImpObj()->flags = (this.GetImpObj()->flags & ~PDFExportParams.PDFExportFlags.kLinearized); } }
    public bool MergeLines { [return: MarshalAs(UnmanagedType.U1)] get { return (this.GetImpObj()->flags & PDFExportParams.PDFExportFlags.kMergeLines) > 0; } [param: MarshalAs(UnmanagedType.U1)] set { if (value) this.GetImpObj()->flags = (this.GetImpObj()->flags | PDFExportParams.PDFExportFlags.kMergeLines); else this.GetImpObj()->flags = (this.GetImpObj()->flags & ~PDFExportParams.PDFExportFlags.kMergeLines); } }
    public bool Measuring { [return: MarshalAs(UnmanagedType.U1)] get { return (this.GetImpObj()->flags & PDFExportParams.PDFExportFlags.kMeasuring) > 0; } [param: MarshalAs(UnmanagedType.U1)] set { if (value) this.GetImpObj()->flags = (this.GetImpObj()->flags | PDFExportParams.PDFExportFlags.kMeasuring); else this.GetImpObj()->flags = (this.GetImpObj()->flags & ~PDFExportParams.PDFExportFlags.kMeasuring); } }

    /// <summary>
    /// Stored in a 16-bit field with no range check, so only the low 16 bits of the value survive.
    /// </summary>
    public uint hatchDPI { get { return (uint)this.GetImpObj()->gsDpiHatch; } set { this.GetImpObj()->gsDpiHatch = (ushort)value; } }
    /// <summary>
    /// Subtracting 72 and casting to ushort makes one unsigned compare accept exactly 72 to 40000:
    /// for 50 the difference wraps to 65514 and is rejected, while 40000 gives 39928 and passes. A
    /// rejected value leaves the old setting in place, and lowering this does not lower image DPIs
    /// already stored above it.
    /// </summary>
    public uint vectorDPI { get { return (uint)this.GetImpObj()->gsDpiVector; } set { ushort val = (ushort)value; if ((ushort)(val - 72) <= 40000 - 72) this.GetImpObj()->gsDpiVector = val; } }
    /// <summary>
    /// Accepted only between 72 and the current vectorDPI, so set vectorDPI first; with vectorDPI
    /// 600, 300 is stored and 700 is ignored.
    /// </summary>
    public uint colorImagesDPI { get { return (uint)this.GetImpObj()->gsDpiColorImg; } set { ushort val = (ushort)value; if (val >= 72 && val <= (uint)this.GetImpObj()->gsDpiVector) this.GetImpObj()->gsDpiColorImg = val; } }
    /// <summary>
    /// Same rule as colorImagesDPI: 72 up to the current vectorDPI, and anything else is ignored.
    /// </summary>
    public uint bwImagesDPI { get { return (uint)this.GetImpObj()->gsDpiBWImg; } set { ushort val = (ushort)value; if (val >= 72 && val <= (uint)this.GetImpObj()->gsDpiVector) this.GetImpObj()->gsDpiBWImg = val; } }
    public bool CropImages { [return: MarshalAs(UnmanagedType.U1)] get { return (this.GetImpObj()->cropImages); } [param: MarshalAs(UnmanagedType.U1)] set { this.GetImpObj()->cropImages = value; } }
    public bool DCTCompression { [return: MarshalAs(UnmanagedType.U1)] get { return this.GetImpObj()->bCompressJPG; } [param: MarshalAs(UnmanagedType.U1)] set { this.GetImpObj()->bCompressJPG = value; } }
    /// <summary>
    /// Clamps instead of ignoring, after the cut to 16 bits: 5 becomes 10, 150 becomes 100, and 75
    /// is kept.
    /// </summary>
    public uint DCTQuality { get { return (uint)this.GetImpObj()->DCTQuality; } set { ushort val = (ushort)value; if (val > 100) this.GetImpObj()->DCTQuality = 100; else if (val < 10) this.GetImpObj()->DCTQuality = 10; else this.GetImpObj()->DCTQuality = val; } }

    /// <summary>
    /// Passes the value straight through, unlike the two setters below.
    /// </summary>
    public ExportHatchesType SolidHatchesExportType { get { return (ExportHatchesType)this.GetImpObj()->exportSolidHatch; } set { this.GetImpObj()->exportSolidHatch = (PDFExportParams.ExportHatchesType)value; } }
    /// <summary>
    /// Only two native values are written: Bitmap becomes 0 and every other choice becomes 1.
    /// </summary>
    public ExportHatchesType OtherHatchesExportType { get { return (ExportHatchesType)this.GetImpObj()->exportOtherHatch; } set { this.GetImpObj()->exportOtherHatch = (PDFExportParams.ExportHatchesType)((value == ExportHatchesType.Bitmap) ? 0 : 1); } }
    /// <summary>
    /// Same two-way mapping as OtherHatchesExportType.
    /// </summary>
    public ExportHatchesType GradientHatchesExportType { get { return (ExportHatchesType)this.GetImpObj()->exportGradientHatch; } set { this.GetImpObj()->exportGradientHatch = (PDFExportParams.ExportHatchesType)((value == ExportHatchesType.Bitmap) ? 0 : 1); } }
    /// <summary>
    /// This and the next two store the enum as a plain int, with no check that it is a defined
    /// member.
    /// </summary>
    public SearchableTextType SearchTextType { get { return (SearchableTextType)this.GetImpObj()->searchTextOption; } set { this.GetImpObj()->searchTextOption = (int)value; } }
    public ColorPolicy Color_Policy { get { return (ColorPolicy)this.GetImpObj()->colorPolicy; } set { this.GetImpObj()->colorPolicy = (int)value; } }
    public PDF_A_mode Archived { get { return (PDF_A_mode)this.GetImpObj()->PDFAMode; } set { this.GetImpObj()->PDFAMode = (int)value; } }
    /// <summary>
    /// Any mode other than Disabled first clears the hidden-line bit, so UseHLR then reads false,
    /// and forces the version to PDFv1_6. Disabled only stores the mode and leaves flags and
    /// version untouched, so set UseHLR, Flags or Versions after PRCMode if they must differ.
    /// </summary>
    public PRCSupport PRCMode { get { return (PRCSupport)this.GetImpObj()->PRCMode; } set { PDFExportParams* settings = this.GetImpObj(); if (PRCSupport.Disabled != value) { settings->flags &= ~PDFExportParams.PDFExportFlags.kHiddenLine; settings->exportVersions = (int)PDFExportVersions.PDFv1_6; } settings->PRCMode = (int)value; } }

    public Database Database
    {
      // Each read wraps the stored native pointer in a new Database with the auto-delete flag set.
      get { return new Database(new IntPtr(this.GetImpObj()->pDatabase), true); }
      // Stores the raw native pointer of value; value must not be null, since GetImpObj is called
      // on it.
      set { this.GetImpObj()->pDatabase = (OdRxObject*)value.GetImpObj(); }
    }

    /// <summary>
    /// Reads or replaces the whole flags word, overwriting every bit that the boolean properties
    /// above set.
    /// </summary>
    public PDFExportFlags Flags { get { return (PDFExportFlags)(this.GetImpObj()->flags); } set { this.GetImpObj()->flags = (PDFExportParams.PDFExportFlags)value; } }
    /// <summary>
    /// Plain int copy; PRCMode also writes this field.
    /// </summary>
    public PDFExportVersions Versions { get { return (PDFExportVersions)this.GetImpObj()->exportVersions; } set { this.GetImpObj()->exportVersions = (int)value; } }

    public System.Drawing.Color BackgroundColor
    {
      get
      {
        // The native int packs R in the low byte, then G, then B, with A in the top byte;
        // 0xFF332211 unpacks to A=0xFF, R=0x11, G=0x22, B=0x33.
        uint color = (uint)this.GetImpObj()->backgroundColor;
        return System.Drawing.Color.FromArgb( 
          (byte)(color >> 24), //A, 
          (byte)(color), 
          (byte)(color >> 8), 
          (byte)(color >> 16)
          );
      }
      set
      {
        // Builds the same layout by nesting shifts: A<<8|B gives 0xFF33, shifting and ORing in G
        // gives 0xFF3322, and shifting again and ORing in R gives 0xFF332211.
        this.GetImpObj()->backgroundColor = (int)(
         (uint)(value.R) | ((value.G | ((value.B | ((uint)value.A << 8)) << 8)) << 8)
        );
      }
    }

    /// <summary>
    /// Write-only; each assignment allocates a new buffer, repacks every entry in the same byte
    /// order as BackgroundColor and frees the buffer of the assignment before.
    /// </summary>
    public System.Drawing.Color[] Palette
    {
      set
      {
        int count = value.Length;
        // Four bytes per entry; counts above 0x3fffffff would overflow 32 bits, so the size
        // saturates at uint.MaxValue rather than wrapping to a small number. An empty array asks
        // for zero bytes.
        uint count_bytes = (uint)count > 0x3fffffff ? uint.MaxValue : (uint)(count << 2);
        // The old buffer is kept until the native field points at the new one, so pPalette never
        // refers to freed memory.
        uint* previous = this.pal;
        this.pal = (uint*)Module1.Allocate(count_bytes);
        for (int i = 0; i < count; i++)
        {
          // Same byte order as BackgroundColor: R in the low byte, A in the high byte.
          this.pal[i] = (uint)value[i].R | (((uint)value[i].G | (((uint)value[i].B | ((uint)value[i].A << 8)) << 8)) << 8);
        }
        this.GetImpObj()->pPalette = pal;
        if (previous != null)
          Module1.Free(previous);
      }
    }

    /// <summary>
    /// Bits of exportPRCCompressionOptions: bits 0-1 hold the B-rep level, value 4 turns B-rep
    /// compression on, and value 8 turns tessellation compression on.
    /// </summary>
    public bool UsePrcBrepCompression
    {
      set
      {
        PDFExportParams* settings = this.GetImpObj();
        PRCCompressionLevel level = new PRCCompressionLevel();
        // The level bits are used only while bit 4 is set; otherwise the level starts at the enum
        // default of zero.
        if ((settings->exportPRCCompressionOptions & 4) != 0)
          level = (PRCCompressionLevel)(settings->exportPRCCompressionOptions & 3);
        // Tessellation state is read first so that it can be restored after the word is rewritten.
        bool tessellation = (settings->exportPRCCompressionOptions >> 3 & 1) != 0;
        // If either compression stays on, the word is rebuilt from the level, the new B-rep bit
        // and the old tessellation bit, and any other bits are dropped; 14 (level 2, both on) set
        // to false becomes 2 | 8 = 10.
        if (value || tessellation)
        {
          settings->exportPRCCompressionOptions = (int)level;
          if (value)
          {
            settings->exportPRCCompressionOptions = (int)level | 4;
          }
          else
          {
            settings->exportPRCCompressionOptions = (int)level & ~4;
          }
          if (tessellation)
          {
            settings->exportPRCCompressionOptions = settings->exportPRCCompressionOptions | 8;
          }
          else
          {
            settings->exportPRCCompressionOptions = settings->exportPRCCompressionOptions & ~8;
          }
        }
        else
        {
          // Both off: only bits 4 and 8 are cleared, so the level bits stay; 6 becomes 2.
          settings->exportPRCCompressionOptions = settings->exportPRCCompressionOptions & ~12;
        }
      }
      get
      {
        return (this.GetImpObj()->exportPRCCompressionOptions >> 2 & 1) != 0;
      }
    }

    public PRCCompressionLevel PrcBrepCompressionLevel
    {
      set
      {
        // Assigning a level always turns B-rep compression on; level 2 with tessellation on stores
        // 4 | 2 | 8 = 14, and any other bits are dropped.
        int options = 4 | (int)value;
        PDFExportParams* settings = this.GetImpObj();
        bool tessellation = (settings->exportPRCCompressionOptions >> 3 & 1) != 0;
        settings->exportPRCCompressionOptions = options;
        if (tessellation)
        {
          settings->exportPRCCompressionOptions = options | 8;
        }
        else
        {
          settings->exportPRCCompressionOptions = options & ~8;
        }
      }
      get
      {
        int options = this.GetImpObj()->exportPRCCompressionOptions;
        PRCCompressionLevel level = new PRCCompressionLevel();
        // Returns the default level of zero whenever B-rep compression is off, even if level bits
        // are still set.
        if ((options & 4) != 0)
          level = (PRCCompressionLevel)(options & 3);
        return level;
      }
    }

    /// <summary>
    /// Mirrors UsePrcBrepCompression with the roles of bits 4 and 8 swapped; the B-rep level is
    /// kept only while bit 4 is set.
    /// </summary>
    public bool UsePrcTessellationCompression
    {
      set
      {
        PDFExportParams* settings = this.GetImpObj();
        PRCCompressionLevel level = new PRCCompressionLevel();
        bool brep;
        if ((settings->exportPRCCompressionOptions & 4) != 0)
        {
          level = (PRCCompressionLevel)(settings->exportPRCCompressionOptions & 3);
          brep = true;
        }
        else
        {
          brep = false;
        }
        if (brep || value)
        {
          settings->exportPRCCompressionOptions = (int)level;
          if (brep)
          {
            settings->exportPRCCompressionOptions = (int)level | 4;
          }
          else
          {
            settings->exportPRCCompressionOptions = (int)level & ~4;
          }
          if (value)
          {
            settings->exportPRCCompressionOptions = settings->exportPRCCompressionOptions | 8;
          }
          else
          {
            settings->exportPRCCompressionOptions = settings->exportPRCCompressionOptions & ~8;
          }
        }
        else
        {
          // Both off: clears bits 4 and 8 and leaves the level bits as they were.
          settings->exportPRCCompressionOptions = settings->exportPRCCompressionOptions & ~12;
        }
      }
      get { return (this.GetImpObj()->exportPRCCompressionOptions >> 3 & 1) != 0; }
    }

    #region UsePrcViewBackground
    public bool UsePrcViewBackground
    {
      set
      {
        // Turning it off clears only the changed flag, so the color is kept for a later re-enable.
        if (value == false)
        {
          this.GetImpObj()->add_backgroundChanged = 0;
        }
        else
        {
          // Rewrites the stored color unchanged, so turning the option on reuses whatever color
          // was last set.
          int color = this.GetImpObj()->add_backgroundColor;
          PDFExportParams* settings = this.GetImpObj();
          settings->add_backgroundChanged = 1;
          settings->add_backgroundColor = color;
        }
      }
      get { return this.GetImpObj()->add_backgroundChanged != 0; }
    }

    public System.Drawing.Color PrcViewBackgroundColor
    {
      set
      {
        // Packed in the same byte order as BackgroundColor; setting a color also switches
        // UsePrcViewBackground on.
        uint color = (uint)(value.R | ((value.G | ((value.B | ((uint)value.A << 8)) << 8)) << 8));
        PDFExportParams* settings = this.GetImpObj();
        settings->add_backgroundChanged = 1;
        settings->add_backgroundColor = (int)color;
      }
      get
      {
        uint color = (uint)this.GetImpObj()->add_backgroundColor;
        return System.Drawing.Color.FromArgb( 
          (byte)(color >> 24), //A, 
          (byte)(color), 
          (byte)(color >> 8), 
          (byte)(color >> 16)
          );
      }
    }
    #endregion

    public StringCollection Layouts
    {
      get
      {
        // Returns a fresh snapshot, so adding to it does not change the native layout list.
        StringCollection layouts = new StringCollection();
        OdString* layout = Module1.OdStringArrayBegin(&GetImpObj()->m_akLayouts);
        // Walks the native array from its begin pointer to its end pointer; the check before the
        // do-while makes an empty array give an empty collection.
        if (layout != Module1.OdStringArrayEnd(&GetImpObj()->m_akLayouts))
        {
          do
          {
            // Each element pointer is read as a null-terminated UTF-16 string.
            layouts.Add(new String((char*)layout));
            layout++;
          } while (layout != Module1.OdStringArrayEnd(&GetImpObj()->m_akLayouts));
        }
        return layouts;
      }
    }

    public Teigha.GraphicsSystem.PageParamsCollection PageParams
    {
      get 
      {
        // Also a snapshot; each entry wraps a pointer into the native array with the auto-delete
        // flag set.
        Teigha.GraphicsSystem.PageParamsCollection pages = new Teigha.GraphicsSystem.PageParamsCollection();
        OdGsPageParams* page = Module1.PageParamsArrayBegin(&this.GetImpObj()->m_akGsPageParams);
        if (page != Module1.PageParamsArrayEnd(&this.GetImpObj()->m_akGsPageParams))
        {
          do
          {
            pages.Add(new Teigha.GraphicsSystem.PageParams(new IntPtr(page), true));
            // Advances by a fixed 48-byte stride to the next native element.
            page = (OdGsPageParams*)((byte*)page + 48);
          } while (page != Module1.PageParamsArrayEnd(&this.GetImpObj()->m_akGsPageParams));
        }
        return pages;

      }

      set
      {
        // Appends each page after the existing entries; the native array is not cleared first, so
        // assigning twice adds both sets.
        foreach (Teigha.GraphicsSystem.PageParams page in value)
        {
          Module1.PageParamsArrayAppend(&GetImpObj()->m_akGsPageParams, page.GetImpObj());
        }
      }
    }

    public RXObject PRCContext
    {
      // Each read wraps the native pThreadData pointer in a new object through RXObject.Create.
      get { return RXObject.Create(new IntPtr(this.GetImpObj()->pThreadData), true); }
    }

    #endregion

  }
}
