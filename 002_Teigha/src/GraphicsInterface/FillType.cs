/*
 * Fill types; neither member is zero, so a default-initialized value matches neither.
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.GraphicsInterface
{
    [WrapperAttribute("OdGiFillType")]


    public enum FillType
    {
        FillNever = 2,
        FillAlways = 1,
    }
}
