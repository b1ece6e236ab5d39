/*
 * Configuration codes for surface-surface intersection results, with Unknown as the zero default.
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.Geometry
{
    [WrapperAttribute("OdGe::ssiConfig")]


    public enum SurfaceSurfaceIntersectorConfiguration
    {
        Coincident = 3,
        In = 2,
        Out = 1,
        Unknown = 0,
    }
}
