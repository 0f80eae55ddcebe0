using System;
using System.Windows.Forms;
using Bentley.DgnPlatformNET.Elements;
using Bentley.GeometryNET;
using ProjNet.CoordinateSystems;
using Xunit;

namespace CSReprojection.Tests
{
    /// <summary>
    /// The rules that Reproject rests on: custom systems either way, the zone read from a UTM84
    /// name, XYZ against XY Only, and stroking by the tolerance.
    /// </summary>
    public class ReprojectionTests : FormTests
    {
        [Fact]
        public void CustomSystemsServeAsSourceAndTarget()
        {
            CSData equator = TM33("Equator");
            equator.ScaleFactor = 1;
            equator.FalseEasting = 0;
            equator.FalseNorthing = 1000;
            WriteUserCS(TM33("TM33"), equator);
            // Reproject only reads userCS.xml, so a file that can't be written serves as well.
            using (HoldUserCS())
            {
                MainForm main = ShowMain();

                // A custom system with UTM zone 33 North's parameters gives back the same coordinates.
                DPoint3d[] points = ReprojectLine(main, "TM33", false, "UTM84-33N", true, new DPoint3d(400000, 5000000, 0), new DPoint3d(600000, 100000, 0));
                AssertNear(new DPoint3d(400000, 5000000, 0), points[0], 0.001);
                AssertNear(new DPoint3d(600000, 100000, 0), points[1], 0.001);

                // On the equator at zone 33's central meridian (15 degrees east), a Transverse Mercator
                // system on that meridian gives its false easting and false northing.
                points = ReprojectLine(main, "UTM84-33N", true, "Equator", false, new DPoint3d(500000, 0, 0), new DPoint3d(400000, 0, 0));
                AssertNear(new DPoint3d(0, 1000, 0), points[0], 0.001);
            }
        }

        [Fact]
        public void XYOnlyKeepsZWhileXYZMovesItThroughADatumShift()
        {
            CSData shifted = TM33("Shifted");
            shifted.ShiftZ = 100;
            WriteUserCS(shifted);
            MainForm main = ShowMain();

            Find<ComboBox>(main, "Dimension").SelectedIndex = 1;
            DPoint3d planOnly = ReprojectLine(main, "UTM84-33N", true, "Shifted", false, new DPoint3d(500000, 5000000, 10), new DPoint3d(500100, 5000000, 10))[0];
            Find<ComboBox>(main, "Dimension").SelectedIndex = 0;
            DPoint3d xyz = ReprojectLine(main, "UTM84-33N", true, "Shifted", false, new DPoint3d(500000, 5000000, 10), new DPoint3d(500100, 5000000, 10))[0];

            Assert.Equal(10, planOnly.Z);
            Assert.True(Math.Abs(xyz.Z - 10) > 50, "z after the shift: " + xyz.Z);
            Assert.True(Math.Abs(planOnly.Y - 5000000) > 1, "y after the shift: " + planOnly.Y);
        }

        [Fact]
        public void StrokedArcChordsStayWithinTheToleranceAndAFinerOneGivesMoreVertices()
        {
            ProjectedCoordinateSystem utm = Reprojection.CreateUtmCS(33, true);
            ArcElement arc = new ArcElement
            {
                Ellipse = new DEllipse3d { Center = new DPoint3d(500000, 5000000, 0), Vector0 = new DPoint3d(100, 0, 0), Vector90 = new DPoint3d(0, 100, 0), SweepAngle = 3 }
            };

            int Vertices(double tolerance)
            {
                DPoint3d[] points = ((LineStringElement)Reprojection.ReprojectArc(arc, tolerance, true, utm, utm)).Points;
                for (int i = 1; i < points.Length; i++)
                {
                    // A chord of length c on a circle of radius r is r - sqrt(r^2 - (c/2)^2) from the arc.
                    double half = Math.Sqrt(Math.Pow(points[i].X - points[i - 1].X, 2) + Math.Pow(points[i].Y - points[i - 1].Y, 2)) / 2;
                    Assert.True(100 - Math.Sqrt(100 * 100 - half * half) <= tolerance + 1e-6, "chord " + i);
                }
                return points.Length;
            }

            Assert.True(Vertices(0.01) > Vertices(0.1));
        }
    }
}
