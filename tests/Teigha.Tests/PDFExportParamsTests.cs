/*
 * Checks that the PDF export settings wrapper stores each setting in the native PDFExportParams
 * block and reads it back, and the rules some setters keep: DPI ranges, the clamp on DCT quality,
 * the side effects of a PRC mode, the PRC compression bits and the byte order of packed colours.
 * Several tests read the block through GetImpObj to check the stored form as well as the property.
 */
using System;
using System.Drawing;
using System.Linq;
using Teigha.DatabaseServices;
using Teigha.Export_Import;
using Teigha.GraphicsSystem;
using Xunit;

public unsafe class PDFExportParamsTests
{
    [Fact]
    public void EverySettingReadsBackAsSet()
    {
        mPDFExportParams p = new mPDFExportParams();
        p.UseHLR = true;
        p.Linearized = true;
        p.Measuring = true;
        // Clearing Linearized after three switches are set must leave the other two set and
        // MergeLines unset, so each flag property changes only its own bit.
        p.Linearized = false;
        Assert.True(p.UseHLR && p.Measuring && !p.Linearized && !p.MergeLines);
        // Each assignment is an expression of type bool, which lets the setters run as Func<bool>
        // delegates.
        foreach (var flag in new Func<bool>[] { () => p.FlateCompression = true, () => p.ASCIIHEXEncodeStream = true,
            () => p.EmbeddedOptimizedTTF = true, () => p.ExportHyperlinks = true, () => p.MergeLines = true })
        {
            flag();
        }
        Assert.True(p.FlateCompression && p.ASCIIHEXEncodeStream && p.EmbeddedOptimizedTTF && p.ExportHyperlinks && p.MergeLines && p.UseHLR);

        p.hatchDPI = 300;
        p.vectorDPI = 1200;
        p.colorImagesDPI = 1000;
        p.bwImagesDPI = 800;
        p.CropImages = true;
        p.DCTCompression = true;
        p.DCTQuality = 75;
        p.SolidHatchesExportType = ExportHatchesType.PdfPaths;
        p.OtherHatchesExportType = ExportHatchesType.Drawing;
        p.GradientHatchesExportType = ExportHatchesType.Bitmap;
        p.SearchTextType = SearchableTextType.TTF;
        p.Color_Policy = ColorPolicy.Grayscale;
        p.Archived = PDF_A_mode.PdfA2b;
        p.Versions = PDFExportVersions.PDFv1_4;
        p.UsePrcViewBackground = true;
        Assert.Equal(new uint[] { 300, 1200, 1000, 800, 75 }, new[] { p.hatchDPI, p.vectorDPI, p.colorImagesDPI, p.bwImagesDPI, p.DCTQuality });
        Assert.True(p.CropImages && p.DCTCompression && p.UsePrcViewBackground);
        Assert.Equal(ExportHatchesType.PdfPaths, p.SolidHatchesExportType);
        Assert.Equal(ExportHatchesType.Drawing, p.OtherHatchesExportType);
        Assert.Equal(ExportHatchesType.Bitmap, p.GradientHatchesExportType);
        Assert.Equal(SearchableTextType.TTF, p.SearchTextType);
        Assert.Equal(ColorPolicy.Grayscale, p.Color_Policy);
        Assert.Equal(PDF_A_mode.PdfA2b, p.Archived);
        Assert.Equal(PDFExportVersions.PDFv1_4, p.Versions);

        // Assigning Flags replaces the whole switch set, so UseHLR, set earlier, reads false
        // afterwards.
        p.Flags = PDFExportFlags.EnableLayers | PDFExportFlags.IncludeOffLayers;
        Assert.Equal(PDFExportFlags.EnableLayers | PDFExportFlags.IncludeOffLayers, p.Flags);
        Assert.False(p.UseHLR);

        // Each Append copies a native string struct into the layout array, which Layouts reads
        // back in order.
        p.GetImpObj()->m_akLayouts.Append(*Module1.NewOdString("Model"));
        p.GetImpObj()->m_akLayouts.Append(*Module1.NewOdString("Layout1"));
        Assert.Equal(new[] { "Model", "Layout1" }, p.Layouts.Cast<string>());

        Database database = new Database(new IntPtr(Module1.New<OdDbDatabase>("OdDbDatabase")), false);
        p.Database = database;
        Assert.Equal(database.UnmanagedObject, p.Database.UnmanagedObject);
        // PRCContext was never set, so it reads null.
        Assert.Null(p.PRCContext);
    }

    [Fact]
    public void DpiSettingsKeepTheirRanges()
    {
        mPDFExportParams p = new mPDFExportParams();
        p.vectorDPI = 1000;
        // Each refused value leaves 1000 in place: 71 is below 72, 40001 is above 40000, and 65536
        // + 71 would read as 71 if cut to the 16-bit field, so it must be refused on its full
        // value.
        foreach (uint refused in new uint[] { 71, 40001, 65536 + 71 })
        {
            p.vectorDPI = refused;
        }
        Assert.Equal(1000u, p.vectorDPI);
        p.vectorDPI = 72;
        p.vectorDPI = 40000;
        Assert.Equal(40000u, p.vectorDPI);

        // With vectorDPI at 500, colour images take 500 but refuse 501 and 71, and black-and-white
        // images take 72 but refuse 600, so image DPI stays between 72 and the vector DPI.
        p.vectorDPI = 500;
        p.colorImagesDPI = 500;
        p.colorImagesDPI = 501;
        p.colorImagesDPI = 71;
        p.bwImagesDPI = 72;
        p.bwImagesDPI = 600;
        Assert.Equal(500u, p.colorImagesDPI);
        Assert.Equal(72u, p.bwImagesDPI);
    }

    [Fact]
    public void DctQualityIsClamped()
    {
        mPDFExportParams p = new mPDFExportParams();
        // 5 reads back as 10 and 250 as 100, so the setter clamps rather than refuses.
        p.DCTQuality = 5;
        Assert.Equal(10u, p.DCTQuality);
        p.DCTQuality = 250;
        Assert.Equal(100u, p.DCTQuality);
    }

    [Fact]
    public void PrcModeOtherThanDisabledClearsHiddenLinesAndSetsVersion16()
    {
        mPDFExportParams p = new mPDFExportParams();
        p.UseHLR = true;
        p.Versions = PDFExportVersions.PDFv1_4;
        // Disabled changes nothing; AsBrep clears UseHLR and sets Versions to 16.
        p.PRCMode = PRCSupport.Disabled;
        Assert.True(p.UseHLR);
        Assert.Equal(PDFExportVersions.PDFv1_4, p.Versions);
        p.PRCMode = PRCSupport.AsBrep;
        Assert.Equal(PRCSupport.AsBrep, p.PRCMode);
        Assert.False(p.UseHLR);
        Assert.Equal(16, (int)p.Versions);
    }

    [Fact]
    public void PrcCompressionKeepsItsBits()
    {
        mPDFExportParams p = new mPDFExportParams();
        // High compression with tessellation gives 2 | 4 | 8; B-rep off drops 4 and the level
        // reads loose; tessellation off drops 8; B-rep back on leaves 4 alone.
        p.PrcBrepCompressionLevel = PRCCompressionLevel.A3DHighCompression;
        p.UsePrcTessellationCompression = true;
        Assert.Equal(2 | 4 | 8, p.GetImpObj()->exportPRCCompressionOptions);
        Assert.True(p.UsePrcBrepCompression);
        Assert.Equal(PRCCompressionLevel.A3DHighCompression, p.PrcBrepCompressionLevel);

        p.UsePrcBrepCompression = false;
        Assert.Equal(2 | 8, p.GetImpObj()->exportPRCCompressionOptions);
        Assert.Equal(PRCCompressionLevel.A3DLooseCompression, p.PrcBrepCompressionLevel);
        Assert.True(p.UsePrcTessellationCompression);

        p.UsePrcTessellationCompression = false;
        Assert.Equal(2, p.GetImpObj()->exportPRCCompressionOptions);
        p.UsePrcBrepCompression = true;
        Assert.Equal(4, p.GetImpObj()->exportPRCCompressionOptions);
    }

    [Fact]
    public void ColoursAndPaletteArePackedRedInTheLowByte()
    {
        mPDFExportParams p = new mPDFExportParams();
        // Alpha 0x80 with red 1, green 2, blue 3 packs as 0x80030201: alpha in the high byte, then
        // blue and green, with red in the low byte.
        p.BackgroundColor = Color.FromArgb(0x80, 1, 2, 3);
        Assert.Equal(unchecked((int)0x80030201), p.GetImpObj()->backgroundColor);
        Assert.Equal(Color.FromArgb(0x80, 1, 2, 3).ToArgb(), p.BackgroundColor.ToArgb());

        // Setting the PRC view background colour also switches UsePrcViewBackground on.
        p.PrcViewBackgroundColor = Color.FromArgb(0xFF, 4, 5, 6);
        Assert.Equal(unchecked((int)0xFF060504), p.GetImpObj()->add_backgroundColor);
        Assert.True(p.UsePrcViewBackground);
        Assert.Equal(Color.FromArgb(0xFF, 4, 5, 6).ToArgb(), p.PrcViewBackgroundColor.ToArgb());
        p.UsePrcViewBackground = false;
        Assert.False(p.UsePrcViewBackground);

        // Palette entries pack the same way as unsigned values; alpha 0 leaves the high byte 0 in
        // 0x00302010.
        p.Palette = new[] { Color.FromArgb(0xFF, 1, 2, 3), Color.FromArgb(0, 0x10, 0x20, 0x30) };
        Assert.Equal(0xFF030201u, p.GetImpObj()->pPalette[0]);
        Assert.Equal(0x00302010u, p.GetImpObj()->pPalette[1]);
    }

    [Fact]
    public void PageParamsReadBackInOrder()
    {
        mPDFExportParams p = new mPDFExportParams();
        PageParamsCollection pages = new PageParamsCollection();
        foreach (double width in new[] { 210.0, 297.0, 420.0 })
        {
            OdGsPageParams* page = Module1.New<OdGsPageParams>("OdGsPageParams");
            page->m_paperWidth = width;
            // Each bottom margin is a tenth of its width, 21, 29.7 and 42, so two fields of each
            // page can be checked against the order.
            page->m_bottomMargin = width / 10;
            pages.Add(new PageParams(new IntPtr(page), true));
        }
        // The collection is handed to the settings, and the pages must read back in the order they
        // were added.
        p.PageParams = pages;
        Assert.Equal(new[] { 210.0, 297.0, 420.0 }, p.PageParams.Select(page => page.GetImpObj()->m_paperWidth));
        Assert.Equal(new[] { 21.0, 29.7, 42.0 }, p.PageParams.Select(page => page.GetImpObj()->m_bottomMargin));
    }
}
