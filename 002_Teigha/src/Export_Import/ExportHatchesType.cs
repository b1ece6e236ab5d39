/*
 * Selects how hatches are exported to PDF; the zero default is Bitmap.
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.Export_Import
{
    [WrapperAttribute("PDFExportParams::ExportHatchesType")]


    public enum ExportHatchesType
    {
        PdfPaths = 2,
        Drawing = 1,
        Bitmap = 0,
    }
}
