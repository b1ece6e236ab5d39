namespace Teigha.GraphicsInterface
{
    /// <summary>
    /// Lighting quality levels, from none at 0 to per-vertex at 2.
    /// </summary>
    public enum LightingQuality
    {
        PerVertexLighting = 2,
        PerFaceLighting = 1,
        NoLighting = 0,
    }
}
