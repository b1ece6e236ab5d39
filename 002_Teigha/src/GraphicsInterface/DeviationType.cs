/*
 * Kinds of maximum-deviation setting, valued 0 to 4 but declared out of numeric order.
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.GraphicsInterface
{
    [WrapperAttribute("OdGiDeviationType")]


    public enum DeviationType
    {
        MaxDevForIsoline = 3,
        MaxDevForFacet = 4,
        MaxDevForCurve = 1,
        MaxDevForCircle = 0,
        MaxDevForBoundary = 2,
    }
}
