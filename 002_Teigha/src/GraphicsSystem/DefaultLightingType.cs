/*
 * Default lighting setups: one light at 0, two lights, or back light.
 */
namespace Teigha.GraphicsSystem
{
    public enum DefaultLightingType
    {
        BackLight = 2,
        TwoLights = 1,
        OneLight = 0,
    }
}
