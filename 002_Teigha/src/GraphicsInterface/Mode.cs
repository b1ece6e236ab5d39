/*
 * Modes: realistic at 0 or advanced at 1.
 */
namespace Teigha.GraphicsInterface
{
    public enum Mode
    {
        Advanced = 1,
        Realistic = 0,
    }
}
