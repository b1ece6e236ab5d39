/*
 * Light attenuation types, with None as the zero default.
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.GraphicsInterface
{
    public enum AttenuationType
    {
        InverseSquare = 2,
        InverseLinear = 1,
        None = 0,
    }
}
