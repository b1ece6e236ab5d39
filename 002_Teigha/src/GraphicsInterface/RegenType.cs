/*
 * Regeneration types; Invalid is zero, the other types run from 2 to 7, and 1 has no name.
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.GraphicsInterface
{
    [WrapperAttribute("OdGiRegenType")]


    public enum RegenType
    {
        StandardDisplay = 2,
        ForExtents = 7,
        SaveWorldDrawForProxy = 6,
        RenderCommand = 4,
        HideOrShadeCommand = 3,
        ForExplode = 5,
        Invalid = 0,
    }
}
