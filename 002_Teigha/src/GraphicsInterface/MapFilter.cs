/*
 * Material map filter choices; Default is 0 and None is 1.
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.GraphicsInterface
{
    [WrapperAttribute("OdGiMaterialMap::Filter")]


    public enum MapFilter
    {
        None = 1,
        Default = 0,
    }
}
