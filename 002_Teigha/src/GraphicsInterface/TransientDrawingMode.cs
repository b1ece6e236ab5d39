/*
 * Transient drawing modes, valued 0 to 5.
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.GraphicsInterface
{
    [WrapperAttribute("OdGiTransientManager::OdGiTransientDrawingMode")]


    public enum TransientDrawingMode
    {
        Sprite = 1,
        Main = 0,
        Highlight = 3,
        DirectTopmost = 4,
        DirectShortTerm = 2,
        Contrast = 5,
        /// <summary>
        /// Count equals the number of modes above it, so it can size per-mode arrays.
        /// </summary>
        Count = 6,
    }
}
