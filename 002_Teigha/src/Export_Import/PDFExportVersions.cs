/*
 * PDF versions for export, each valued as major version times ten plus minor version.
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.Export_Import
{
    [WrapperAttribute("PDFExportParams::PDFExportVersions")]


    public enum PDFExportVersions
    {
        /// <summary>
        /// Shares 16 with PDFv1_6, so the two compare equal.
        /// </summary>
        Last = 16,
        PDFv1_6 = 16,
        PDFv1_5 = 15,
        PDFv1_4 = 14,
        PDFv1_3 = 13,
        PDFv1_2 = 12,
        PDFv1_1 = 11,
        PDFv1_0 = 10,
    }
}
