/*
 * Tile rendering orders, with Hilbert as the zero default.
 */
namespace Teigha.GraphicsInterface
{
    public enum TileOrder
    {
        BottomToTop = 5,
        TopToBottom = 4,
        RightToLeft = 3,
        LeftToRight = 2,
        Spiral = 1,
        Hilbert = 0,
    }
}
