/*
 * Default lighting setups, with one distant light as zero.
 */
namespace Teigha.GraphicsInterface
{
    public enum DefaultLightingType
    {
        TwoDistantLights = 1,
        OneDistantLight = 0,
    }
}
