/*
 * Visual style types valued 0 to 16, with Flat as the zero default; each WithEdges variant sits
 * one above its base style.
 */
namespace Teigha.GraphicsInterface
{
    public enum VisualStyleType
    {
        Thicken = 13,
        ColorChange = 16,
        Custom = 10,
        Hidden = 6,
        FacePattern = 15,
        LinePattern = 14,
        Brighten = 12,
        Dim = 11,
        Conceptual = 9,
        Realistic = 8,
        Basic = 7,
        Wireframe3D = 5,
        Wireframe2D = 4,
        GouraudWithEdges = 3,
        Gouraud = 2,
        FlatWithEdges = 1,
        Flat = 0,
    }
}
