/*
 * Edge modifier bits 0 to 7, one per modifier, combined with bitwise OR; None sets no bit.
 */
namespace Teigha.GraphicsInterface
{
    public enum EdgeModifiers
    {
        Color = (1 << 3),
        None = 0,
        Linetype = (1 << 5),
        Width = (1 << 2),
        Opacity = (1 << 7),
        AlwaysOnTop = (1 << 6),
        HaloGap = (1 << 4),
        Jitter = (1 << 1),
        Overhang = (1 << 0),
    }
}
