/*
 * Orientation transform behaviors, with World as the zero default.
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.GraphicsInterface
{
    [WrapperAttribute("OrientationTransformBehavior")]


    public enum OrientationBehavior
    {
        ZAxis = 2,
        World = 0,
        Screen = 1,
    }
}
