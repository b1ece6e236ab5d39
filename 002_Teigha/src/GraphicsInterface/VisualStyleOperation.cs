/*
 * Visual style operations; InvalidOperation is -1 and Inherit is the zero default.
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.GraphicsInterface
{
    [WrapperAttribute("OdGiVisualStyleOperations::Operation")]


    public enum VisualStyleOperation
    {
        Enable = 3,
        Set = 1,
        InvalidOperation = -1,
        Inherit = 0,
        Disable = 2,
    }
}
