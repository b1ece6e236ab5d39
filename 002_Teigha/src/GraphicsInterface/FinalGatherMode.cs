/*
 * Final gather participation; CastAndReceive (3) is Cast (1) plus Receive (2).
 */
namespace Teigha.GraphicsInterface
{
    public enum FinalGatherMode
    {
        FinalGatherCastAndReceive = 3,
        FinalGatherReceive = 2,
        FinalGatherCast = 1,
        FinalGatherNone = 0,
    }
}
