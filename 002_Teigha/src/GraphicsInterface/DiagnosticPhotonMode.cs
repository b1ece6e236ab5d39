/*
 * Photon diagnostic modes: density at 0 or irradiance at 1.
 */
namespace Teigha.GraphicsInterface
{
    public enum DiagnosticPhotonMode
    {
        Irradiance = 1,
        Density = 0,
    }
}
