// Stand-in for the Tekla Structures Open API (a CAD host, not rebuilt): the points, vectors and
// coordinate systems that the work plane is made of.
using System.Globalization;

namespace Tekla.Structures.Geometry3d
{
    public class Point
    {
        public double X, Y, Z;

        public Point(double X, double Y, double Z)
        {
            this.X = X;
            this.Y = Y;
            this.Z = Z;
        }

        public override string ToString()
        {
            // adding 0.0 turns -0 into 0
            return string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2})", X + 0.0, Y + 0.0, Z + 0.0);
        }
    }

    public class Vector : Point
    {
        public Vector(double X, double Y, double Z) : base(X, Y, Z) { }

        public Vector Cross(Vector other)
        {
            return new Vector(Y * other.Z - Z * other.Y, Z * other.X - X * other.Z, X * other.Y - Y * other.X);
        }
    }

    public class CoordinateSystem
    {
        public Point Origin;
        public Vector AxisX, AxisY;

        public CoordinateSystem(Point Origin, Vector AxisX, Vector AxisY)
        {
            this.Origin = Origin;
            this.AxisX = AxisX;
            this.AxisY = AxisY;
        }
    }
}
