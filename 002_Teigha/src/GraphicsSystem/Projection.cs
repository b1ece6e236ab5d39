/*
 * View projection: parallel at 0 or perspective at 1.
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.GraphicsSystem
{
    public enum Projection
    {
        Perspective = 1,
        Parallel = 0,
    }
}
