/*
 * Face coloring modes, with None as the zero default.
 */
namespace Teigha.GraphicsInterface
{
    public enum FaceColorMode
    {
        None = 0,
        BackgroundColor = 2,
        Desaturate = 5,
        Tint = 4,
        Mono = 3,
        ObjectColor = 1,
    }
}
