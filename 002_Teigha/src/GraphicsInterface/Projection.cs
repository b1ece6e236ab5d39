/*
 * Mapper projection types; InheritProjection is zero, followed by Planar, Box, Cylinder and
 * Sphere.
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.GraphicsInterface
{
    [WrapperAttribute("OdGiMapper::Projection")]


    public enum Projection
    {
        Sphere = 4,
        Planar = 1,
        InheritProjection = 0,
        Cylinder = 3,
        Box = 2,
    }
}
