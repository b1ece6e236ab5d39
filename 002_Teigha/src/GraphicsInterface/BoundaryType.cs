/*
 * Boundary types, with Normal as the zero default.
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.GraphicsInterface
{
    public enum BoundaryType
    {
        Extended = 2,
        Inverted = 1,
        Normal = 0,
    }
}
