/*
 * Selection modes; Window is zero and Point stands apart at 16.
 */
namespace Teigha.GraphicsSystem
{
    public enum SelectionMode
    {
        Point = 16,
        Window = 0,
        CPoly = 4,
        WPoly = 3,
        Fence = 2,
        Crossing = 1,
    }
}
