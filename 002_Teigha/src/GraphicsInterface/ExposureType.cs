/*
 * Exposure control types, with Automatic as the zero default.
 */
namespace Teigha.GraphicsInterface
{
    public enum ExposureType
    {
        Logarithmic = 1,
        Automatic = 0,
    }
}
