namespace Teigha.GraphicsInterface
{
    /// <summary>
    /// Global illumination participation; CastAndReceive (3) equals Cast (1) plus Receive (2).
    /// </summary>
    public enum GlobalIlluminationMode
    {
        GlobalIlluminationCastAndReceive = 3,
        GlobalIlluminationReceive = 2,
        GlobalIlluminationCast = 1,
        GlobalIlluminationNone = 0,
    }
}
