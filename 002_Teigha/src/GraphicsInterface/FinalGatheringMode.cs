/*
 * Final gathering switch: off at 0, on, or automatic at 2.
 */
namespace Teigha.GraphicsInterface
{
    public enum FinalGatheringMode
    {
        FinalGatherAuto = 2,
        FinalGatherOn = 1,
        FinalGatherOff = 0,
    }
}
