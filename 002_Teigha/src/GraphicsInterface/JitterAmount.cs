namespace Teigha.GraphicsInterface
{
    /// <summary>
    /// Jitter levels 1 to 3; no member is zero.
    /// </summary>
    public enum JitterAmount
    {
        JitterHigh = 3,
        JitterMedium = 2,
        JitterLow = 1,
    }
}
