namespace Teigha.GraphicsInterface
{
    /// <summary>
    /// Predefined linetypes numbered 1 to 11, with Solid first; no member is zero, so a
    /// default-initialized value names none of them.
    /// </summary>
    public enum Linetype
    {
        SparseDot = 11,
        MediumLongDash = 10,
        DoubleLongDash = 9,
        DoubleMediumDash = 8,
        DoubleShortDash = 7,
        LongDash = 6,
        MediumDash = 5,
        ShortDash = 4,
        Dotted = 3,
        Dashed = 2,
        Solid = 1,
    }
}
