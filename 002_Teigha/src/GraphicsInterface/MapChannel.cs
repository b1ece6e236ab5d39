/*
 * Vertex-data map channel choice: all channels (0) or map channels (1).
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.GraphicsInterface
{
    [WrapperAttribute("OdGiVertexData::MapChannel")]


    public enum MapChannel
    {
        MapChannels = 1,
        AllChannels = 0,
    }
}
