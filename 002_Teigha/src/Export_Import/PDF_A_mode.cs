/*
 * PDF/A conformance modes for export, with PdfANone as the zero default.
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.Export_Import
{
    [WrapperAttribute("PDFExportParams::PDF_A_mode")]


    public enum PDF_A_mode
    {
        PdfA2b = 2,
        PdfA1b = 1,
        PdfANone = 0,
    }
}
