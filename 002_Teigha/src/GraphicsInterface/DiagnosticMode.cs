/*
 * Render diagnostic modes; Off is zero and each other value selects one diagnostic.
 */
namespace Teigha.GraphicsInterface
{
    public enum DiagnosticMode
    {
        Off = 0,
        BSP = 4,
        Samples = 3,
        Photon = 2,
        Grid = 1,
    }
}
