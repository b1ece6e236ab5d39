/*
 * Raster image source codes, with UndefinedSource at -1.
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.GraphicsInterface
{
    [WrapperAttribute("OdGiRasterImage::ImageSource")]


    public enum RasterImageSource
    {
        /// <summary>
        /// FromFile shares 0 with FromDwg, and FromPdfUnderlay shares 1 with FromOleObject, so each
        /// pair compares equal.
        /// </summary>
        FromFile = 0,
        FromPdfUnderlay = 1,
        FromImageBGRA32 = 11,
        FromUnderlay = 10,
        FromRender = 2,
        FromOleObject = 1,
        FromDwg = 0,
        UndefinedSource = -1,
    }
}
