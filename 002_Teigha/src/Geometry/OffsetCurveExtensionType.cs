/*
 * Extension types for offset curves, with Fillet as the zero default.
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.Geometry
{
    public enum OffsetCurveExtensionType
    {
        Extend = 2,
        Chamfer = 1,
        Fillet = 0,
    }
}
