/*
 * Viewport dependency bits: the viewport is bit 0 and geometry is bit 1.
 */
using System;

namespace Teigha.GraphicsSystem
{
    [Flags]
    public enum ViewportFlags
    {
        DependentGeometry = (1 << 1),
        DependentViewport = (1 << 0),
    }
}
