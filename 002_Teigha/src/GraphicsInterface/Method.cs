/*
 * Material color methods: inherit at 0 or override at 1.
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.GraphicsInterface
{
    [WrapperAttribute("OdGiMaterialColor::Method")]


    public enum Method
    {
        Override = 1,
        Inherit = 0,
    }
}
