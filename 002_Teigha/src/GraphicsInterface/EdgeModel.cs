/*
 * Edge models: none at 0, then isolines and facet edges.
 */
namespace Teigha.GraphicsInterface
{
    public enum EdgeModel
    {
        FacetEdges = 2,
        Isolines = 1,
        NoEdges = 0,
    }
}
