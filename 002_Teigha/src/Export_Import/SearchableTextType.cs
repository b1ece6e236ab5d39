/*
 * Font kinds that yield searchable text in PDF output, with NoSearch as zero.
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.Export_Import
{
    [WrapperAttribute("PDFExportParams::SearchableTextType")]


    public enum SearchableTextType
    {
        TTF = 2,
        SHX = 1,
        NoSearch = 0,
    }
}
