/*
 * Render modes; BoundingBox is -1, Optimized2D is zero, and None is the highest at 7.
 */
namespace Teigha.GraphicsSystem
{
    public enum RenderMode
    {
        None = 7,
        GouraudShadedWithWireframe = 6,
        FlatShadedWithWireframe = 5,
        GouraudShaded = 4,
        FlatShaded = 3,
        HiddenLine = 2,
        Wireframe = 1,
        Optimized2D = 0,
        BoundingBox = -1,
    }
}
