// Stand-in for MicroStation's geometry library (Bentley.GeometryNET): the point, and the ellipse
// and B-spline curve that give the point at a fraction of their length of parameter.
namespace Bentley.GeometryNET
{
    using System;
    using System.Xml.Serialization;

    public struct DPoint3d
    {
        [XmlAttribute] public double X;
        [XmlAttribute] public double Y;
        [XmlAttribute] public double Z;

        public DPoint3d(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }
    }

    /// <summary>
    /// The points Center + cos(a) Vector0 + sin(a) Vector90, for a from StartAngle over
    /// SweepAngle (radians).
    /// </summary>
    public class DEllipse3d
    {
        public DPoint3d Center;
        public DPoint3d Vector0;
        public DPoint3d Vector90;
        public double StartAngle;
        public double SweepAngle;

        public DPoint3d PointAtFraction(double fraction)
        {
            double angle = StartAngle + fraction * SweepAngle, cos = Math.Cos(angle), sin = Math.Sin(angle);
            return new DPoint3d(Center.X + cos * Vector0.X + sin * Vector90.X,
                Center.Y + cos * Vector0.Y + sin * Vector90.Y,
                Center.Z + cos * Vector0.Z + sin * Vector90.Z);
        }
    }

    /// <summary>
    /// A B-spline curve of the given order (degree + 1) on clamped uniform knots, so it starts at
    /// its first pole and ends at its last.
    /// </summary>
    public class BSplineCurve
    {
        [XmlArrayItem("Pole")] public DPoint3d[] Poles;
        public int Order;

        /// <summary>
        /// De Boor's algorithm on the knot span that holds the fraction.
        /// </summary>
        public DPoint3d PointAtFraction(double fraction)
        {
            int degree = Order - 1, spans = Poles.Length - degree;
            double u = fraction * spans;
            int span = Math.Min((int)u, spans - 1);
            DPoint3d[] d = new DPoint3d[Order];
            Array.Copy(Poles, span, d, 0, Order);
            for (int r = 1; r <= degree; r++)
            {
                for (int j = degree; j >= r; j--)
                {
                    double knot = Knot(j + span);
                    double alpha = (u - knot) / (Knot(j + span + Order - r) - knot);
                    d[j] = new DPoint3d(d[j - 1].X + alpha * (d[j].X - d[j - 1].X),
                        d[j - 1].Y + alpha * (d[j].Y - d[j - 1].Y),
                        d[j - 1].Z + alpha * (d[j].Z - d[j - 1].Z));
                }
            }
            return d[degree];
        }

        private double Knot(int index) => Math.Min(Math.Max(index - (Order - 1), 0), Poles.Length - (Order - 1));
    }
}
