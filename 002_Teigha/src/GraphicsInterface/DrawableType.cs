/*
 * Kinds of drawable, from plain Geometry at 0 through lights and backgrounds up to 12.
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.GraphicsInterface
{
    [WrapperAttribute("DrawableType")]


    public enum DrawableType
    {
        /// <summary>
        /// Only Geometry is zero, so a default-initialized value means plain geometry.
        /// </summary>
        Geometry = 0,
        ImageBasedLightingBackground = 12,
        SkyBackground = 11,
        WebLight = 10,
        Viewport = 9,
        GroundPlaneBackground = 8,
        ImageBackground = 7,
        GradientBackground = 6,
        SolidBackground = 5,
        AmbientLight = 4,
        SpotLight = 3,
        PointLight = 2,
        DistantLight = 1,
    }
}
