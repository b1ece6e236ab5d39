/*
 * Clear color choices for a device, with Transparent as zero.
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.GraphicsSystem
{
    public enum ClearColor
    {
        Transparent = 0,
        PaletteBackground = 2,
        DeviceBackground = 1,
    }
}
