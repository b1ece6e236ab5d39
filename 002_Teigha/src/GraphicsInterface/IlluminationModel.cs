namespace Teigha.GraphicsInterface
{
    /// <summary>
    /// Illumination shader models, with Blinn as the zero default.
    /// </summary>
    public enum IlluminationModel
    {
        MetalShader = 1,
        BlinnShader = 0,
    }
}
