/*
 * Render layer types; the user background layers are negative and the user foreground layers run
 * from 7 to 9.
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.GraphicsSystem
{
    public enum RenderType
    {
        UserFg3 = 9,
        UserFg2 = 8,
        UserFg1 = 7,
        UserBg3 = -1,
        UserBg2 = -2,
        UserBg1 = -3,
        Contrast = 6,
        DirectTopmost = 5,
        HighlightSelection = 4,
        Highlight = 3,
        Sprite = 1,
        Main = 0,
        /// <summary>
        /// Count shares 7 with UserFg1, so the two compare equal.
        /// </summary>
        Count = 7,
        Direct = 2,
    }
}
