using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Reflection;
using Bentley.MstnPlatformNET;
using Bentley.MstnPlatformNET.WinForms;
using Bentley.DgnPlatformNET;

namespace CSReprojection
{
    public partial class SelectCS : Adapter
    {
        /// <summary>
        /// Not read here except to pass unchanged to FillCS.
        /// </summary>
        public bool _isFrom;
        public SelectCS(bool isFrom)
        {
            InitializeComponent();
            _isFrom = isFrom;
        }

        private void SelectCS_Load(object sender, EventArgs e)
        {
            //Load CS
            string executionPath = System.IO.Path.GetDirectoryName(new System.Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
            XmlSerializer deserializer = new XmlSerializer(typeof(UserCoordinateSystems));
            // If the folder or file is missing, the Custom group simply stays empty with no
            // message.
            if (System.IO.Directory.Exists(executionPath + @"\CoordinateSystems") & System.IO.File.Exists(executionPath + @"\CoordinateSystems\userCS.xml"))
            {
                FileStream fs = new FileStream(executionPath + @"\CoordinateSystems\userCS.xml", FileMode.OpenOrCreate, FileAccess.Read);
                try
                {                 
                    // Any deserialization failure lands in the catch, which reports it and closes
                    // the stream, leaving Custom empty.
                    UserCoordinateSystems userCS = (UserCoordinateSystems)deserializer.Deserialize(fs);
                    fs.Close();
                    var count = userCS.userCSDataList.Count;
                    TreeNode[] nodes = new TreeNode[count];
                    for (int i = 0; i < count; i++)
                    {
                        TreeNode node = new TreeNode(userCS.userCSDataList[i].Name);
                        node.Name = userCS.userCSDataList[i].Name;
                        nodes[i] = node;
                    }
                    // Depends on the node named "Custom" created by InitializeComponent.
                    treeView.Nodes["Custom"].Nodes.AddRange(nodes);
                }
                catch
                {
                    MessageBox.Show("Wrong 'userCS.xml' file format");
                    fs.Close();
                }
            }
            // Stays off until AfterSelect, because Ok_Click reads SelectedNode.Parent.
            Ok.Enabled = false;
        }


        private void Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void treeView_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // Keeps SelectedNode a leaf, so its Parent is never null in Ok_Click.
            e.Cancel = IsGroupNode(e.Node);
        }

        public bool IsGroupNode(TreeNode node)
        {
            // Names are compared exactly, so a custom entry named e.g. "North" would also be
            // unselectable.
            if (node.Name == "UTM84" || node.Name == "North" || node.Name == "South" || node.Name == "Custom")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void treeView_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            // Clearing the selection and disabling Ok keeps Ok_Click from running with no selected
            // node.
            treeView.SelectedNode = null;
            Ok.Enabled = false;
        }

        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Ok.Enabled = true;
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            bool isUTM = false;
            // Custom nodes have parent "Custom", so only UTM zones, northern and southern, get
            // isUTM = true here; the zone letter in the name is what distinguishes N from S.
            if (treeView.SelectedNode.Parent.Name == "North" || treeView.SelectedNode.Parent.Name == "South")
            {
                isUTM = true;
            }

            // Owner is read before Close; the cast throws unless the dialog was shown with a
            // MainForm owner.
            MainForm owner = (MainForm)Owner;
            Close();
            owner.FillCS(treeView.SelectedNode.Name, _isFrom, isUTM);

        }
    }

    [Serializable()]
    public class UserCoordinateSystems
    {
        /// <summary>
        /// Each CoordinateSystem element becomes one CSData item.
        /// </summary>
        [XmlElement("CoordinateSystem")]
        public List<CSData> userCSDataList { get; set; }
    }
}
