/*
 * Material map sources: scene at 0, file at 1 or procedural at 2.
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.GraphicsInterface
{
    [WrapperAttribute("OdGiMaterialMap::Source")]


    public enum Source
    {
        File = 1,
        Procedural = 2,
        Scene = 0,
    }
}
