/*
 * Selection reactor results; NotImplemented is int.MinValue, with only the sign bit set.
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.GraphicsSystem
{
    public enum SelectionReactorResult
    {
        SkipDrawable = 2,
        Break = 1,
        NotImplemented = -2147483648,
        Continue = 0,
    }
}
