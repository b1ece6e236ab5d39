namespace Teigha.GraphicsInterface
{
    /// <summary>
    /// Lighting models, with Invisible as the zero default.
    /// </summary>
    public enum LightingModel
    {
        Constant = 1,
        Invisible = 0,
        Gooch = 3,
        Phong = 2,
    }
}
