/*
 * Position transform behaviors, with World at zero and values up to 4, declared out of numeric
 * order.
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.GraphicsInterface
{
    [WrapperAttribute("PositionTransformBehavior")]


    public enum PositionBehavior
    {
        Viewport = 1,
        WorldWithScreenOffset = 4,
        World = 0,
        ScreenLocalOrigin = 3,
        Screen = 2,
    }
}
