/*
 * Arc drawing styles: simple arc, sector or chord, valued 0 to 2.
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.GraphicsInterface
{
    [WrapperAttribute("OdGiArcType")]


    public enum ArcType
    {
        ArcSimple = 0,
        ArcSector = 1,
        ArcChord = 2,
    }
}
