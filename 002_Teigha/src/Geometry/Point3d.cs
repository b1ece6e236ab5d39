/*
 * An immutable point whose X, Y and Z are copied from a native point when it is built.
 */
namespace Teigha.Geometry
{
    public struct Point3d
    {
        internal unsafe Point3d(OdGePoint3d* point)
        {
            X = point->x;
            Y = point->y;
            Z = point->z;
        }

        public double X { get; }

        public double Y { get; }

        public double Z { get; }
    }
}
