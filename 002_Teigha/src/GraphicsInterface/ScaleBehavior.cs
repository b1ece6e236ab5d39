/*
 * Scale transform behaviors, with World at zero and values up to 4.
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.GraphicsInterface
{
    [WrapperAttribute("ScaleTransformBehavior")]


    public enum ScaleBehavior
    {
        Viewport = 1,
        World = 0,
        ViewportLocalOrigin = 3,
        ScreenLocalOrigin = 4,
        Screen = 2,
    }
}
