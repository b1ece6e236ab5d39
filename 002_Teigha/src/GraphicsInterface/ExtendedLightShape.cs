/*
 * Shapes for extended lights, with Linear as the zero default.
 */
namespace Teigha.GraphicsInterface
{
    public enum ExtendedLightShape
    {
        Rectangle = 1,
        Sphere = 4,
        Cylinder = 3,
        Disk = 2,
        Linear = 0,
    }
}
