/*
 * BSP diagnostic display modes: depth at 0 or size at 1.
 */
namespace Teigha.GraphicsInterface
{
    public enum DiagnosticBSPMode
    {
        Size = 1,
        Depth = 0,
    }
}
