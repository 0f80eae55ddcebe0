namespace CSReprojection
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Bentley.DgnPlatformNET.Elements;
    using Bentley.GeometryNET;
    using ProjNet.CoordinateSystems;
    using ProjNet.CoordinateSystems.Transformations;

    /// <summary>
    /// Builds the coordinate systems and the reprojected copies of elements. Curves are stroked in
    /// the source system, and the stroke points are transformed.
    /// </summary>
    public class Reprojection
    {
        /// <summary>
        /// Halving a curve's spans stops at this depth even when the tolerance is not met, so a
        /// tolerance of zero still ends.
        /// </summary>
        private const int MaxStrokeDepth = 16;

        public static ProjectedCoordinateSystem CreateUtmCS(int zone, bool isNorth)
        {
            return ProjectedCoordinateSystem.WGS84_UTM(zone, isNorth);
        }

        /// <summary>
        /// The user's system: its ellipsoid, a datum whose conversion to WGS84 is the seven
        /// parameters (shifts in metres, rotations in arc-seconds, scale correction in ppm),
        /// Greenwich and degrees, the projection that ProjectionType names and the linear unit
        /// that Units names; without Units it is in metres.
        /// </summary>
        public static ProjectedCoordinateSystem CreateCS(CSData data)
        {
            CoordinateSystemFactory factory = new CoordinateSystemFactory();
            Ellipsoid ellipsoid = factory.CreateFlattenedSphere(data.Name, data.SemiMajorAxis, data.InvFlattening, LinearUnit.Metre);
            Wgs84ConversionInfo toWgs84 = new Wgs84ConversionInfo(data.ShiftX, data.ShiftY, data.ShiftZ, data.RotationX, data.RotationY, data.RotationZ, data.ScaleCorrection);
            // Seven zeros are no shift. Given as no conversion, ProjNET takes such a datum on the
            // WGS84 ellipsoid for WGS84 itself instead of going through geocentric coordinates,
            // which costs millimetres.
            HorizontalDatum datum = factory.CreateHorizontalDatum(data.Name, DatumType.HD_Geocentric, ellipsoid,
                toWgs84.HasZeroValuesOnly ? null : toWgs84);
            GeographicCoordinateSystem geographic = factory.CreateGeographicCoordinateSystem(data.Name, AngularUnit.Degrees, datum,
                PrimeMeridian.Greenwich, new AxisInfo("Lon", AxisOrientationEnum.East), new AxisInfo("Lat", AxisOrientationEnum.North));
            List<ProjectionParameter> parameters = new List<ProjectionParameter>
            {
                new ProjectionParameter("latitude_of_origin", data.OriginLatitude),
                new ProjectionParameter("central_meridian", data.OriginLongitude),
                new ProjectionParameter("scale_factor", data.ScaleFactor),
                new ProjectionParameter("false_easting", data.FalseEasting),
                new ProjectionParameter("false_northing", data.FalseNorthing)
            };
            IProjection projection = factory.CreateProjection(data.ProjectionType, data.ProjectionType, parameters);
            LinearUnit unit = new[] { LinearUnit.Metre, LinearUnit.Foot, LinearUnit.USSurveyFoot }
                .FirstOrDefault(candidate => candidate.Name == data.Units) ?? LinearUnit.Metre;
            return factory.CreateProjectedCoordinateSystem(data.Name, geographic, projection, unit,
                new AxisInfo("East", AxisOrientationEnum.East), new AxisInfo("North", AxisOrientationEnum.North));
        }

        public static Element ReprojectLine(Element elm, double tolerance, bool is3D, ProjectedCoordinateSystem csSource, ProjectedCoordinateSystem csTarget)
        {
            return Reproject(elm, tolerance, is3D, Transformation(csSource, csTarget));
        }

        public static Element ReprojectLineString(Element elm, double tolerance, bool is3D, ProjectedCoordinateSystem csSource, ProjectedCoordinateSystem csTarget)
        {
            return Reproject(elm, tolerance, is3D, Transformation(csSource, csTarget));
        }

        public static Element ReprojectComplexChain(Element elm, double tolerance, bool is3D, ProjectedCoordinateSystem csSource, ProjectedCoordinateSystem csTarget)
        {
            return Reproject(elm, tolerance, is3D, Transformation(csSource, csTarget));
        }

        public static Element ReprojectShape(Element elm, double tolerance, bool is3D, ProjectedCoordinateSystem csSource, ProjectedCoordinateSystem csTarget)
        {
            return Reproject(elm, tolerance, is3D, Transformation(csSource, csTarget));
        }

        public static Element ReprojectComplexShape(Element elm, double tolerance, bool is3D, ProjectedCoordinateSystem csSource, ProjectedCoordinateSystem csTarget)
        {
            return Reproject(elm, tolerance, is3D, Transformation(csSource, csTarget));
        }

        public static Element ReprojectArc(Element elm, double tolerance, bool is3D, ProjectedCoordinateSystem csSource, ProjectedCoordinateSystem csTarget)
        {
            return Reproject(elm, tolerance, is3D, Transformation(csSource, csTarget));
        }

        public static Element ReprojectEllipse(Element elm, double tolerance, bool is3D, ProjectedCoordinateSystem csSource, ProjectedCoordinateSystem csTarget)
        {
            return Reproject(elm, tolerance, is3D, Transformation(csSource, csTarget));
        }

        public static Element ReprojectBSpline(Element elm, double tolerance, bool is3D, ProjectedCoordinateSystem csSource, ProjectedCoordinateSystem csTarget)
        {
            return Reproject(elm, tolerance, is3D, Transformation(csSource, csTarget));
        }

        private static MathTransform Transformation(ProjectedCoordinateSystem csSource, ProjectedCoordinateSystem csTarget)
        {
            return new CoordinateTransformationFactory().CreateFromCoordinateSystems(csSource, csTarget).MathTransform;
        }

        /// <summary>
        /// Lines, line strings and shapes keep their kind; arcs and B-spline curves become line
        /// strings and ellipses shapes through their stroke points; complex chains and shapes keep
        /// their kind, with their components reprojected by the same rules.
        /// </summary>
        private static Element Reproject(Element elm, double tolerance, bool is3D, MathTransform transform)
        {
            switch (elm)
            {
                case LineElement line:
                    return new LineElement { Model = elm.Model, Points = Transform(line.Points, is3D, transform) };
                case LineStringElement lineString:
                    return new LineStringElement { Model = elm.Model, Points = Transform(lineString.Points, is3D, transform) };
                case ShapeElement shape:
                    return new ShapeElement { Model = elm.Model, Points = Transform(shape.Points, is3D, transform) };
                case ArcElement arc:
                    return new LineStringElement { Model = elm.Model, Points = Transform(Stroke(arc.Ellipse.PointAtFraction, tolerance), is3D, transform) };
                case EllipseElement ellipse:
                    return new ShapeElement { Model = elm.Model, Points = Transform(Stroke(ellipse.Ellipse.PointAtFraction, tolerance), is3D, transform) };
                case BSplineCurveElement bspline:
                    return new LineStringElement { Model = elm.Model, Points = Transform(Stroke(bspline.Curve.PointAtFraction, tolerance), is3D, transform) };
                case ComplexChainElement chain:
                    return new ComplexChainElement { Model = elm.Model, Components = chain.Components.ConvertAll(component => Reproject(component, tolerance, is3D, transform)) };
                default:
                    return new ComplexShapeElement { Model = elm.Model, Components = ((ComplexShapeElement)elm).Components.ConvertAll(component => Reproject(component, tolerance, is3D, transform)) };
            }
        }

        /// <summary>
        /// XYZ: x, y and z go through the transformation together. XY Only: x and y do, and each
        /// point keeps its z.
        /// </summary>
        private static DPoint3d[] Transform(IEnumerable<DPoint3d> points, bool is3D, MathTransform transform)
        {
            return points.Select(point =>
            {
                double x = point.X, y = point.Y, z = point.Z;
                if (is3D)
                {
                    transform.Transform(ref x, ref y, ref z);
                }
                else
                {
                    transform.Transform(ref x, ref y);
                }
                return new DPoint3d(x, y, z);
            }).ToArray();
        }

        /// <summary>
        /// Points on a curve, given by its point at a fraction from 0 to 1, such that no chord is
        /// farther from the curve than the tolerance.
        /// </summary>
        private static List<DPoint3d> Stroke(Func<double, DPoint3d> pointAt, double tolerance)
        {
            List<DPoint3d> points = new List<DPoint3d> { pointAt(0) };
            Stroke(pointAt, 0, points[0], 1, pointAt(1), tolerance, 0, points);
            return points;
        }

        /// <summary>
        /// A span is halved while its chord is farther than the tolerance from the curve's points
        /// at a quarter, a half and three quarters of it; then its end point is added. The end
        /// points come from the caller, and the half-way point is shared by both halves.
        /// </summary>
        private static void Stroke(Func<double, DPoint3d> pointAt, double start, DPoint3d first, double end, DPoint3d last,
            double tolerance, int depth, List<DPoint3d> points)
        {
            double middle = (start + end) / 2;
            DPoint3d middlePoint = pointAt(middle);
            if (depth < MaxStrokeDepth && new[] { pointAt(start + (end - start) / 4), middlePoint, pointAt(end - (end - start) / 4) }
                .Any(point => DistanceToChord(point, first, last) > tolerance))
            {
                Stroke(pointAt, start, first, middle, middlePoint, tolerance, depth + 1, points);
                Stroke(pointAt, middle, middlePoint, end, last, tolerance, depth + 1, points);
            }
            else
            {
                points.Add(last);
            }
        }

        private static double DistanceToChord(DPoint3d point, DPoint3d first, DPoint3d last)
        {
            double dx = last.X - first.X, dy = last.Y - first.Y, dz = last.Z - first.Z;
            double squaredLength = dx * dx + dy * dy + dz * dz;
            double along = squaredLength == 0 ? 0
                : Math.Max(0, Math.Min(1, ((point.X - first.X) * dx + (point.Y - first.Y) * dy + (point.Z - first.Z) * dz) / squaredLength));
            double ex = first.X + along * dx - point.X, ey = first.Y + along * dy - point.Y, ez = first.Z + along * dz - point.Z;
            return Math.Sqrt(ex * ex + ey * ey + ez * ez);
        }
    }
}
