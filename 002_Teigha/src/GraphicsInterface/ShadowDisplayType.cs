/*
 * Shadow display types; FullAndGround (3) is GroundPlane (1) plus Full (2).
 */
namespace Teigha.GraphicsInterface
{
    public enum ShadowDisplayType
    {
        None = 0,
        FullAndGround = 3,
        Full = 2,
        GroundPlane = 1,
    }
}
