/*
 * Winding orientation; the sign of the value gives the direction, and zero means no orientation.
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.GraphicsInterface
{
    [WrapperAttribute("OdGiOrientationType")]


    public enum OrientationType
    {
        NoOrientation = 0,
        CounterClockwise = -1,
        Clockwise = 1,
    }
}
