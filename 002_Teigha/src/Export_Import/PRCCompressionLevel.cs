/*
 * PRC compression levels, from loose at 0 to high at 2.
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.Export_Import
{
    [WrapperAttribute("PDF3D_ENUMS::PRCCompressionLevel")]
    public enum PRCCompressionLevel
    {
        A3DHighCompression = 2,
        A3DMeddiumCompression = 1,
        A3DLooseCompression = 0,
    }
}
