/*
 * Edge visibility bits: Visible is bit 0, followed by silhouette, obscured and intersection.
 */
namespace Teigha.GraphicsInterface
{
    public enum EdgeVisibilityModes
    {
        None = 0,
        Visible = 1,
        Intersection = (1 << 3),
        Obscured = (1 << 2),
        Silhouette = (1 << 1),
    }
}
