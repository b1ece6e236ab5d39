/*
 * Mapper tiling modes; InheritTiling is zero, followed by tile, crop, clamp and mirror.
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.GraphicsInterface
{
    [WrapperAttribute("OdGiMapper::Tiling")]


    public enum Tiling
    {
        Tile = 1,
        Mirror = 4,
        InheritTiling = 0,
        Crop = 2,
        Clamp = 3,
    }
}
