namespace Teigha.GraphicsInterface
{
    /// <summary>
    /// Pixel layouts for images, from Bitonal at 0 to RGB at 8.
    /// </summary>
    public enum ImageOrg
    {
        RGB = 8,
        Gray = 2,
        BGR = 7,
        ABGR = 6,
        ARGB = 5,
        BGRA = 4,
        RGBA = 3,
        Palette = 1,
        Bitonal = 0,
    }
}
