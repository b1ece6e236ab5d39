/*
 * Shadow modes, with Simple as the zero default.
 */
namespace Teigha.GraphicsInterface
{
    public enum ShadowMode
    {
        Segments = 2,
        Sorted = 1,
        Simple = 0,
    }
}
