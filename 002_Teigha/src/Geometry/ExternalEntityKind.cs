/*
 * External entity kinds; ExternalEntityUndefined is 3, so a default-initialized value reads as
 * AcisEntity.
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.Geometry
{
    public enum ExternalEntityKind
    {
        Ge3dSurfaceEntity = 2,
        Ge3dCurveEntity = 1,
        ExternalEntityUndefined = 3,
        AcisEntity = 0,
    }
}
