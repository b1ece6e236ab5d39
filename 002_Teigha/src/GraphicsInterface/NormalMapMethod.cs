/*
 * Normal map methods; only tangent-space, at zero, is defined.
 */
namespace Teigha.GraphicsInterface
{
    public enum NormalMapMethod
    {
        TangentSpaceNormalMap = 0,
    }
}
