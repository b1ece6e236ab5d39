/*
 * Cache invalidation hints; kInvalidateAll is 2, which is neither zero nor the highest value.
 */
namespace Teigha.GraphicsSystem
{
    public enum InvalidationHint
    {
        kInvalidateLinetypes = 4,
        kInvalidateMaterials = 3,
        kInvalidateAll = 2,
        kInvalidateViewportCache = 1,
        kInvalidateIsolines = 0,
    }
}
