/*
 * Whether and how PRC data is exported, with Disabled as the zero default.
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.Export_Import
{
    [WrapperAttribute("PDFExportParams::PRCSupport")]


    public enum PRCSupport
    {
        Disabled = 0,
        AsMesh = 2,
        AsBrep = 1,
    }
}
