namespace Teigha.GraphicsInterface
{
    /// <summary>
    /// Luminance modes, with SelfIllumination as the zero default.
    /// </summary>
    public enum LuminanceMode
    {
        Luminance = 1,
        SelfIllumination = 0,
    }
}
