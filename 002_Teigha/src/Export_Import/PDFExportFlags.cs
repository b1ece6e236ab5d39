/*
 * Bit flags for PDF export, combined with bitwise OR.
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.Export_Import
{
    [WrapperAttribute("PDFExportParams::PDFExportFlags")]


    public enum PDFExportFlags
    {
        IncludeOffLayers = 32,
        EnableLayers = 16,
        ZoomToExtentsMode = 2048,
        SimpleGeomOptimization = 8,
        SHXTextAsGeometry = 4,
        TTFTextAsGeometry = 2,
        EmbededTTF = 1,
        ZeroFlag = 0,
        /// <summary>
        /// 2054 is 2048 + 4 + 2, which sets ZoomToExtentsMode, SHXTextAsGeometry and
        /// TTFTextAsGeometry.
        /// </summary>
        Default = 2054,
    }
}
