using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Bentley.DgnPlatformNET;
using Bentley.DgnPlatformNET.Elements;
using Bentley.GeometryNET;
using Bentley.MstnPlatformNET;
using MicroStation;
using Xunit;

// The tests share the forms, the active model and userCS.xml.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CSReprojection.Tests
{
    /// <summary>
    /// Each test closes the forms that it opened and removes the CoordinateSystems folder beside
    /// the add-in.
    /// </summary>
    public abstract class FormTests : IDisposable
    {
        protected static readonly string Folder = Path.Combine(
            Path.GetDirectoryName(new Uri(typeof(MainForm).Assembly.GetName().CodeBase).LocalPath), "CoordinateSystems");

        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(UserCoordinateSystems));

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            if (Directory.Exists(Folder))
            {
                Directory.Delete(Folder, true);
            }
        }

        /// <summary>
        /// A Transverse Mercator system on WGS84 with the central meridian, scale and false
        /// easting of UTM zone 33 North.
        /// </summary>
        protected static CSData TM33(string name) => new CSData
        {
            Name = name, SemiMajorAxis = 6378137, InvFlattening = 298.257223563, ProjectionType = "Transverse_Mercator",
            OriginLongitude = 15, ScaleFactor = 0.9996, FalseEasting = 500000, Units = "metre"
        };

        protected static void WriteUserCS(params CSData[] systems)
        {
            Directory.CreateDirectory(Folder);
            using (FileStream stream = File.Create(Path.Combine(Folder, "userCS.xml")))
            {
                serializer.Serialize(stream, new UserCoordinateSystems { userCSDataList = systems.ToList() });
            }
        }

        protected static List<CSData> ReadUserCS()
        {
            using (FileStream stream = File.OpenRead(Path.Combine(Folder, "userCS.xml")))
            {
                return ((UserCoordinateSystems)serializer.Deserialize(stream)).userCSDataList;
            }
        }

        /// <summary>
        /// Holds userCS.xml open for reading only, so that it can be read but not written, as in a
        /// folder that the user may not write to.
        /// </summary>
        protected static FileStream HoldUserCS() => File.Open(Path.Combine(Folder, "userCS.xml"), FileMode.Open, FileAccess.Read, FileShare.Read);

        protected static T Find<T>(Form form, string name) where T : Control => (T)form.Controls[name];

        /// <summary>
        /// Ok reads the tree after Close(), as the add-in's ShowDialog allows: a modal dialog is
        /// only hidden by Close(), while a form shown with Show() would be disposed. So the dialog
        /// is hidden here instead.
        /// </summary>
        protected static TreeView ShowSelectCS(MainForm main, bool isFrom)
        {
            SelectCS select = new SelectCS(isFrom) { Owner = main };
            select.FormClosing += (sender, e) =>
            {
                e.Cancel = true;
                select.Hide();
            };
            select.Show();
            return Find<TreeView>(select, "treeView");
        }

        protected static void PickAndOk(TreeView tree, TreeNode node)
        {
            tree.SelectedNode = node;
            Find<Button>(tree.FindForm(), "Ok").PerformClick();
        }

        protected static MainForm ShowMain()
        {
            MainForm main = new MainForm();
            main.Show();
            return main;
        }

        /// <summary>
        /// Makes a model of one line the active model, fills From and To as SelectCS does, and
        /// presses Reproject; returns the reprojected line's points.
        /// </summary>
        protected static DPoint3d[] ReprojectLine(MainForm main, string from, bool isFromUTM, string to, bool isToUTM, params DPoint3d[] points)
        {
            DgnModel model = new DgnModel();
            model.Elements.Add(new LineElement { Points = points });
            Host.Open(model);
            main.FillCS(from, true, isFromUTM);
            main.FillCS(to, false, isToUTM);
            Find<Button>(main, "Reproject").PerformClick();
            return ((LineElement)Assert.Single(Session.Instance.GetActiveDgnModel().Elements)).Points;
        }

        protected static void AssertNear(DPoint3d expected, DPoint3d actual, double within)
        {
            Assert.True(Math.Abs(expected.X - actual.X) <= within && Math.Abs(expected.Y - actual.Y) <= within
                && Math.Abs(expected.Z - actual.Z) <= within,
                $"expected ({expected.X}, {expected.Y}, {expected.Z}), got ({actual.X}, {actual.Y}, {actual.Z})");
        }
    }
}
