/*
 * Checks the custom-system forms against userCS.xml in the CoordinateSystems folder: CustomCS
 * lists and deletes records, CSParametersTM adds or edits one through its text boxes, and SelectCS
 * and MainForm offer and use a saved system. Records are compared through their XML form, so every
 * serialized field of CSData must match, not just the name. Each test sets up or reads the file
 * through FormTests' helpers and relies on its Dispose to remove the folder afterwards.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Bentley.GeometryNET;
using Xunit;

namespace CSReprojection.Tests
{
    /// <summary>
    /// Jobs 6 to 9: the custom systems of userCS.xml, listed, added, edited and deleted.
    /// </summary>
    public class CustomCSTests : FormTests
    {
        /// <summary>
        /// Serializing to a string lets two records be compared by content with Assert.Equal.
        /// </summary>
        private static string Xml(CSData data)
        {
            StringWriter writer = new StringWriter();
            new XmlSerializer(typeof(CSData)).Serialize(writer, data);
            return writer.ToString();
        }

        private static CustomCS ShowCustomCS()
        {
            CustomCS custom = new CustomCS();
            custom.Show();
            return custom;
        }

        [Fact]
        public void CustomCSListsTheSavedNames()
        {
            WriteUserCS(TM33("A"), TM33("B"));

            // The file stays open for reading only while both forms list it, so listing must get
            // by with read access.
            using (HoldUserCS())
            {
                Assert.Equal(new[] { "A", "B" }, Find<ListBox>(ShowCustomCS(), "CSList").Items.Cast<string>());
                // The tree's "Custom" node holds one child per record, keyed by the record's name
                // and kept in file order.
                Assert.Equal(new[] { "A", "B" }, ShowSelectCS(ShowMain(), true).Nodes["Custom"].Nodes.Cast<TreeNode>().Select(node => node.Name));
            }
        }

        [Fact]
        public void AddSavesTheSystemThatSelectCSOffersAndReprojectUses()
        {
            // The folder does not exist yet, so Save has to create both the folder and userCS.xml.
            Assert.False(Directory.Exists(Folder));
            CustomCS custom = ShowCustomCS();
            // With CustomCS as owner, the saved name is expected to end up selected in its list,
            // as checked after Save.
            CSParametersTM parameters = new CSParametersTM { Owner = custom };
            parameters.Show();
            CSData expected = TM33("Mine");
            expected.ShiftX = 1;
            expected.ShiftY = -2;
            expected.ShiftZ = 3;
            expected.RotationX = 0.1;
            expected.RotationY = 0.2;
            expected.RotationZ = 0.3;
            expected.ScaleCorrection = 0.5;
            expected.OriginLatitude = 0.001;
            expected.FalseNorthing = 7;
            // InvFlattening is typed with a comma but expected as 298.257223563, so the form must
            // take either decimal separator; boxes left out here keep the TM33 values, such as
            // OriginLongitude 15.
            foreach (var box in new[] { ("Name", "Mine"), ("SemiMajorAxis", "6378137"), ("InvFlattening", "298,257223563"), ("ShiftX", "1"),
                ("ShiftY", "-2"), ("ShiftZ", "3"), ("RotationX", "0.1"), ("RotationY", "0.2"), ("RotationZ", "0.3"), ("ScaleCorrection", "0.5"),
                ("OriginLongitude", "15"), ("OriginLatitude", "0.001"), ("FalseEasting", "500000"), ("FalseNorthing", "7"), ("ScaleFactor", "0.9996") })
            {
                Find<TextBox>(parameters, "text_" + box.Item1).Text = box.Item2;
            }

            Find<Button>(parameters, "Save").PerformClick();

            // Exactly one record is written, and it matches the expected one field by field.
            Assert.Equal(Xml(expected), Xml(Assert.Single(ReadUserCS())));
            Assert.Equal("Mine", Find<ListBox>(custom, "CSList").SelectedItem);
            MainForm main = ShowMain();
            TreeView tree = ShowSelectCS(main, true);
            PickAndOk(tree, tree.Nodes["Custom"].Nodes["Mine"]);
            Assert.Equal("Mine", Find<TextBox>(main, "text_From").Text);
            // Its datum shift, latitude of origin (about 111 m) and false northing move points by
            // less than 200 m, not by the kilometres of a wrong meridian.
            DPoint3d[] points = ReprojectLine(main, "Mine", false, "UTM84-33N", true, new DPoint3d(500000, 5000000, 0), new DPoint3d(500100, 5000000, 0));
            // Only the first point is checked, against a 200 m tolerance around the unchanged
            // input.
            AssertNear(new DPoint3d(500000, 5000000, 0), points[0], 200);
        }

        [Fact]
        public void EditSavesTheChangeIntoThatRecord()
        {
            WriteUserCS(TM33("A"), TM33("B"));
            // The form is filled from the second record, "B", and not from "A".
            CSParametersTM parameters = new CSParametersTM();
            parameters.FillFormEditable(ReadUserCS()[1]);
            parameters.Show();
            // The name is locked while editing, so Save has to update the record it was loaded
            // from.
            Assert.False(Find<TextBox>(parameters, "text_Name").Enabled);
            // Every text box is filled from the record; none is left empty.
            Assert.All(parameters.Controls.OfType<TextBox>(), box => Assert.NotEqual(string.Empty, box.Text));

            Find<TextBox>(parameters, "text_FalseNorthing").Text = "250";
            Find<Button>(parameters, "Save").PerformClick();

            CSData expected = TM33("B");
            expected.FalseNorthing = 250;
            // "A" is left untouched and keeps its place, and "B" differs only in FalseNorthing.
            Assert.Equal(new[] { Xml(TM33("A")), Xml(expected) }, ReadUserCS().Select(Xml));
        }

        [Fact]
        public void DeleteRemovesTheSelectedRecord()
        {
            WriteUserCS(TM33("A"), TM33("B"));
            CustomCS custom = ShowCustomCS();
            ListBox list = Find<ListBox>(custom, "CSList");

            list.SelectedItem = "B";
            // Delete acts on the list's selected name, here "B".
            Find<Button>(custom, "Delete").PerformClick();

            Assert.Equal(new[] { "A" }, ReadUserCS().Select(data => data.Name));
            // The record is removed both from the file and from the form's list.
            Assert.Equal(new[] { "A" }, list.Items.Cast<string>());
        }
    }
}
