/*
 * Filter kernel types, with Box as the zero default.
 */
namespace Teigha.GraphicsInterface
{
    public enum Filter
    {
        Box = 0,
        Lanczos = 4,
        Mitchell = 3,
        Gauss = 2,
        Triangle = 1,
    }
}
