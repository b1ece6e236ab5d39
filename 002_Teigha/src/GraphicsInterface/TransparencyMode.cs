/*
 * Raster transparency modes; TransparencyDef is -1 and off is 0, followed by 1-bit and 8-bit.
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.GraphicsInterface
{
    [WrapperAttribute("OdGiRasterImage::TransparencyMode")]


    public enum TransparencyMode
    {
        TransparencyDef = -1,
        TransparencyOff = 0,
        Transparency8Bit = 2,
        Transparency1Bit = 1,
    }
}
