/*
 * Display setting bits 1, 2, 4 and 8, which can be combined; None sets no bit.
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.GraphicsInterface
{
    public enum DisplaySettings
    {
        None = 0,
        Textures = 8,
        Materials = 4,
        Lighting = 2,
        Backgrounds = 1,
    }
}
