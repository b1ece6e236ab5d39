/*
 * Whether an edge style applies to default edges (0) or to all edges.
 */
namespace Teigha.GraphicsInterface
{
    public enum EdgeStyleApply
    {
        ApplyToAll = 1,
        ApplyToDefault = 0,
    }
}
