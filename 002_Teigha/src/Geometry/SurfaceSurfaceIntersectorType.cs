/*
 * Surface-surface intersection types: transverse at 0, then tangent and anti-tangent.
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.Geometry
{
    [WrapperAttribute("OdGe::ssiType")]


    public enum SurfaceSurfaceIntersectorType
    {
        AntiTangent = 2,
        Tangent = 1,
        Transverse = 0,
    }
}
