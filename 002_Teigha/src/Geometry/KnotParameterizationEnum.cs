/*
 * Knot parameterization choices; Chord is zero and CustomParameterization sits apart at 15.
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.Geometry
{
    [WrapperAttribute("OdGe::SubentType")]


    public enum KnotParameterizationEnum
    {
        Uniform = 2,
        Chord = 0,
        SqrtChord = 1,
        CustomParameterization = 15,
    }
}
