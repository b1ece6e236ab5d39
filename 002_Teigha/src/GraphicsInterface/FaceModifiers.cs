/*
 * Face modifier bits: opacity is bit 0 and specular is bit 1.
 */
namespace Teigha.GraphicsInterface
{
    public enum FaceModifiers
    {
        None = 0,
        Specular = (1 << 1),
        Opacity = (1 << 0),
    }
}
