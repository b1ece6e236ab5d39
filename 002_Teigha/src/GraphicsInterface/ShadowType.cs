/*
 * Shadow types, with RayTraced as the zero default.
 */
namespace Teigha.GraphicsInterface
{
    public enum ShadowType
    {
        Sampled = 2,
        Maps = 1,
        RayTraced = 0,
    }
}
