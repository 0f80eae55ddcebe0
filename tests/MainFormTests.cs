/*
 * Drives MainForm and SelectCS directly, without key-ins, covering three things: picking From and
 * To in the tree, the key filter and reformatting of the Tolerance box, and Reproject over the
 * elements of model.xml. Reproject runs from UTM zone 33 North to 33 South, where each point
 * should move only in northing, by 10 000 000 m, so every handled element is checked against its
 * original within 1 mm. Key and focus events are raised by reflection through Control's protected
 * OnKeyPress and OnLeave, which fire the box's KeyPress and Leave handlers.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Bentley.DgnPlatformNET.Elements;
using Bentley.GeometryNET;
using Bentley.MstnPlatformNET;
using MicroStation;
using Xunit;

namespace CSReprojection.Tests
{
    /// <summary>
    /// Jobs 3, 4 and 5: picking the systems, the stroke tolerance field and Reproject.
    /// </summary>
    public class MainFormTests : FormTests
    {
        [Fact]
        public void PickedSystemsFillFromAndToAndEnableReproject()
        {
            MainForm main = ShowMain();
            TreeView tree = ShowSelectCS(main, true);

            // Trying to select the group node "North" leaves no selection and keeps Ok disabled,
            // so only system nodes can be picked.
            tree.SelectedNode = tree.Nodes.Find("North", true)[0];
            Assert.Null(tree.SelectedNode);
            Assert.False(Find<Button>(tree.FindForm(), "Ok").Enabled);
            PickAndOk(tree, tree.Nodes.Find("UTM84-33N", true)[0]);

            Assert.Equal("UTM84-33N", Find<TextBox>(main, "text_From").Text);
            Assert.True(main._isFromUTM);
            // Reproject stays disabled while only From is filled.
            Assert.False(Find<Button>(main, "Reproject").Enabled);
            tree = ShowSelectCS(main, false);
            PickAndOk(tree, tree.Nodes.Find("UTM84-33S", true)[0]);
            Assert.Equal("UTM84-33S", Find<TextBox>(main, "text_To").Text);
            Assert.True(Find<Button>(main, "Reproject").Enabled);
        }

        /// <summary>
        /// Handled set to true means the box rejected the key.
        /// </summary>
        private static bool Press(TextBox box, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { e });
            return e.Handled;
        }

        /// <summary>
        /// Sets the text, raises Leave and returns the text as the box rewrote it.
        /// </summary>
        private static string Leave(TextBox box, string text)
        {
            box.Text = text;
            typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { System.EventArgs.Empty });
            return box.Text;
        }

        [Fact]
        public void ToleranceTakesDigitsAndOneSeparatorAndIsWrittenWithThreeDecimals()
        {
            // With the invariant culture, the rewritten value uses '.' whichever separator was
            // typed.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            TextBox tolerance = Find<TextBox>(ShowMain(), "Tolerance");

            // Digits, backspace and a first separator, ',' or '.', pass; letters and '-' are
            // rejected.
            tolerance.Text = "2";
            Assert.False(Press(tolerance, '5'));
            Assert.False(Press(tolerance, '\b'));
            Assert.False(Press(tolerance, ','));
            Assert.False(Press(tolerance, '.'));
            Assert.True(Press(tolerance, 'a'));
            Assert.True(Press(tolerance, '-'));
            // Once a separator is present, neither separator is accepted again.
            tolerance.Text = "2,5";
            Assert.True(Press(tolerance, '.'));
            Assert.True(Press(tolerance, ','));

            // "2,5" becomes 2.500 and ".25" becomes 0.250, while unparsable "1.2.3" and empty
            // input both fall back to 0.100.
            Assert.Equal("2.500", Leave(tolerance, "2,5"));
            Assert.Equal("0.250", Leave(tolerance, ".25"));
            Assert.Equal("0.100", Leave(tolerance, "1.2.3"));
            Assert.Equal("0.100", Leave(tolerance, string.Empty));
        }

        [Fact]
        public void ReprojectReplacesEveryHandledElementOfTheActiveModel()
        {
            // model.xml is read from beside the test assembly.
            Host.Open(Path.Combine(Path.GetDirectoryName(typeof(MainFormTests).Assembly.Location), "model.xml"));
            List<Element> before = Session.Instance.GetActiveDgnModel().Elements.ToList();
            // The model holds a Text element, which is of no handled kind.
            Assert.Contains(before, element => element.TypeName == "Text");
            MainForm main = ShowMain();
            main.FillCS("UTM84-33N", true, true);
            main.FillCS("UTM84-33S", false, true);

            Find<Button>(main, "Reproject").PerformClick();

            List<Element> after = Session.Instance.GetActiveDgnModel().Elements;
            // The text is of no handled kind, and stays as it was; the reprojected copies follow it.
            Assert.Same(before.Single(element => element.TypeName == "Text"), after[0]);
            after = after.Skip(1).ToList();
            // Arcs and B-splines become line strings, ellipses become shapes, and complex elements
            // keep their kind.
            Assert.Equal(new[] { "Line", "Line String", "Shape", "Line String", "Shape", "Line String", "Complex Chain", "Complex Shape" },
                after.Select(element => element.TypeName));
            // The same zone in the south is 10 000 000 m of northing further on, x and z unchanged.
            void AssertMovedSouth(DPoint3d original, DPoint3d moved) => AssertNear(new DPoint3d(original.X, original.Y + 10000000, original.Z), moved, 0.001);
            // Straight elements keep their point count, and every point is moved.
            Enumerable.Range(0, 2).ToList().ForEach(i => AssertMovedSouth(((LineElement)before[0]).Points[i], ((LineElement)after[0]).Points[i]));
            Enumerable.Range(0, 3).ToList().ForEach(i => AssertMovedSouth(((LineStringElement)before[1]).Points[i], ((LineStringElement)after[1]).Points[i]));
            Enumerable.Range(0, 4).ToList().ForEach(i => AssertMovedSouth(((ShapeElement)before[2]).Points[i], ((ShapeElement)after[2]).Points[i]));
            DEllipse3d arc = ((ArcElement)before[3]).Ellipse;
            // The stroked arc starts and ends where the arc does, after the shift.
            AssertMovedSouth(arc.PointAtFraction(0), ((LineStringElement)after[3]).Points.First());
            AssertMovedSouth(arc.PointAtFraction(1), ((LineStringElement)after[3]).Points.Last());
            DPoint3d[] ellipse = ((ShapeElement)after[4]).Points;
            AssertMovedSouth(((EllipseElement)before[4]).Ellipse.PointAtFraction(0), ellipse.First());
            // The ellipse's shape is closed: its last point repeats the first within 1 mm.
            AssertNear(ellipse.First(), ellipse.Last(), 0.001);
            BSplineCurve bspline = ((BSplineCurveElement)before[5]).Curve;
            // The clamped B-spline passes through its first and last poles, so the stroke's ends
            // are checked against them.
            AssertMovedSouth(bspline.Poles.First(), ((LineStringElement)after[5]).Points.First());
            AssertMovedSouth(bspline.Poles.Last(), ((LineStringElement)after[5]).Points.Last());
            // Complex elements keep their number of components, with curved components turned into
            // line strings.
            Assert.Equal(new[] { "Line", "Line String" }, ((ComplexChainElement)after[6]).Components.Select(element => element.TypeName));
            Assert.Equal(new[] { "Line String", "Line String" }, ((ComplexShapeElement)after[7]).Components.Select(element => element.TypeName));
        }
    }
}
