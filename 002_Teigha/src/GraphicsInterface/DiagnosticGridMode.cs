/*
 * Coordinate spaces for the diagnostic grid, with Object as zero.
 */
using System;

namespace Teigha.GraphicsInterface
{
    public enum DiagnosticGridMode
    {
        Object = 0,
        Camera = 2,
        World = 1,
    }
}
