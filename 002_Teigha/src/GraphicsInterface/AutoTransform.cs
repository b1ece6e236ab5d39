/*
 * Mapper auto-transform modes; InheritAutoTransform is 0 and None is 1, so a default value
 * inherits.
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.GraphicsInterface
{
    [WrapperAttribute("OdGiMapper::AutoTransform")]



    public enum AutoTransform
    {
        None = 1,
        TransformObject = 2,
        Model = 4,
        InheritAutoTransform = 0,
    }
}
