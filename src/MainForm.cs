/*
 * Collects a source and target coordinate system, a stroke tolerance and a 3D or XY-only choice,
 * then hands them to DgnElementControl.ScanElements. The From and To buttons open SelectCS dialogs
 * owned by this form. FillCS stores each chosen name and its UTM flag, and enables Reproject once
 * both names are set. Reproject_Click builds each ProjectedCoordinateSystem in one of two ways: it
 * parses a UTM zone from the name, or it looks the name up in a userCS.xml file. The tolerance box
 * is filtered on every keystroke and reformatted when it loses focus.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using System.Reflection;
using System.Linq;
using System.Collections.Generic;
using System.Globalization;
using Bentley.DgnPlatformNET.Elements;
using Bentley.MstnPlatformNET;
using Bentley.DgnPlatformNET;
using Bentley.GeometryNET;
using ProjNet.CoordinateSystems;

namespace CSReprojection
{
    public partial class MainForm : Bentley.MstnPlatformNET.WinForms.Adapter
    {
        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reproject stays disabled until FillCS has filled both From and To; index 0 is "XYZ", so
        /// 3D reprojection is the default.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            Reproject.Enabled = false;
            Dimension.SelectedIndex = 0;
        }

        private void CreateCS_Click(object sender, EventArgs e)
        {

            // The custom coordinate system editor opens modally, attached to the add-in as a
            // top-level form.
            CustomCS customCS = new CustomCS();
            customCS.AttachAsTopLevelForm(CSReprojection.myAddin, true);
            customCS.ShowDialog();
        }

        //Declarations.
        public bool _isFromUTM;
        /// <summary>
        /// FillCS sets both UTM flags, and Reproject_Click reads them to choose between parsing a
        /// UTM zone from the text and looking the name up in userCS.xml.
        /// </summary>
        public bool _isToUTM;

        private void button_From_Click(object sender, EventArgs e)
        {
            // This button passes true to the SelectCS constructor and button_To_Click passes
            // false, which is what tells the From selection apart from the To one; Owner links the
            // dialog back to this form.
            SelectCS selectCS = new SelectCS(true);
            selectCS.Owner = this;
            selectCS.AttachAsTopLevelForm(CSReprojection.myAddin, true);
            selectCS.ShowDialog();
        }


        private void button_To_Click(object sender, EventArgs e)
        {
            SelectCS selectCS = new SelectCS(false);
            selectCS.Owner = this;
            selectCS.AttachAsTopLevelForm(CSReprojection.myAddin, true);
            selectCS.ShowDialog();
        }


        /// <summary>
        /// Stores the chosen name in the From or To box along with its UTM flag. Reproject is
        /// enabled once both boxes hold text and is never disabled again here.
        /// </summary>
        public void FillCS(String cs, Boolean isFrom, Boolean isUTM)
        {
            if (isFrom)
            {
                text_From.Text = cs;
                _isFromUTM = isUTM;
            }
            else
            {
                text_To.Text = cs;
                _isToUTM = isUTM;
            }

            if (text_From.Text != string.Empty & text_To.Text != string.Empty)
            {
                Reproject.Enabled = true;
            }
        }

        private void Tolerance_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Codes 48 to 57 are the digits '0' to '9'; apart from those only backspace, '.' and
            // ',' get through, and every other key is swallowed by setting Handled.
            if (!(e.KeyChar > 47 && e.KeyChar < 58))
            {
                if (!e.KeyChar.Equals('\b')
                    & !e.KeyChar.Equals('.') & !e.KeyChar.Equals(','))
                {
                    e.Handled = true;
                }
            }

            // A comma or period is rejected if the text already holds either separator, so at most
            // one decimal separator can be typed.
            if (e.KeyChar.Equals(','))
            {
                if ((Tolerance.Text.Contains('.') | Tolerance.Text.Contains(',')))
                {
                    e.Handled = true;
                }
            }

            if (e.KeyChar.Equals('.'))
            {
                if ((Tolerance.Text.Contains('.') | Tolerance.Text.Contains(',')))
                {
                    e.Handled = true;
                }
            }
        }

        private void Tolerance_Leave(object sender, EventArgs e)
        {
            // Both separators are mapped to the current culture's one before parsing, so either is
            // accepted. For example, under a culture using ',' the input "0.25" becomes "0,25",
            // parses to 0.25 and is shown as "0,250"; unparsable text, such as an empty box,
            // resets to 0.100.
            String decSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            try
            {
                Tolerance.Text = Tolerance.Text.Replace(",", decSeparator);
                Tolerance.Text = Tolerance.Text.Replace(".", decSeparator);
                Tolerance.Text = string.Format("{0:0.000}", Convert.ToDouble(Tolerance.Text));
            }
            catch
            {
                Tolerance.Text = "0.100";
            }
        }

        private void Reproject_Click(object sender, EventArgs e)
        {
            String decSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            ProjectedCoordinateSystem proCS = null;
            ProjectedCoordinateSystem proToCS = null;

            // Repeats the separator normalization from Tolerance_Leave before converting to a
            // number.
            Tolerance.Text = Tolerance.Text.Replace(",", decSeparator);
            Tolerance.Text = Tolerance.Text.Replace(".", decSeparator);
            Double tolerance = Convert.ToDouble(Tolerance.Text);

            Boolean is3D = true;
            // Any index other than 0, that is "XY Only", turns off 3D reprojection.
            if (Dimension.SelectedIndex != 0)
            {
                is3D = false;
            }

            // Create projection "from".
            if (_isFromUTM)
            {
                // Check if we need to create epsg UTM.
                String cs = text_From.Text;
                // The zone comes from dropping the first six characters and then the character at
                // index 8 of the whole string, and cs[8] gives the hemisphere. For example, if the
                // text from index 6 on is "33N", zone is 33 and isNorth is true; any other letter
                // at index 8 means south.
                int zone = Convert.ToInt32(cs.Remove(0, 6).Remove(2, 1));
                bool isNorth;
                if (cs[8] == 'N')
                {
                    isNorth = true;
                }
                else
                {
                    isNorth = false;
                }
                proCS = Reprojection.CreateUtmCS(zone, isNorth);
            }
            else
            {
                // Create Custom CS from saved files.
                String projectPath = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
                // userCS.xml is looked for in a CoordinateSystems folder beside the executing
                // assembly's file; if it is absent, or no entry's Name matches the From text,
                // proCS stays null when passed on.
                XmlSerializer deserializer = new XmlSerializer(typeof(UserCoordinateSystems));
                if (System.IO.Directory.Exists(projectPath + "\\CoordinateSystems") & System.IO.File.Exists(projectPath + "\\CoordinateSystems\\userCS.xml"))
                {
                    FileStream fileStream = new FileStream(projectPath + "\\CoordinateSystems\\userCS.xml", FileMode.OpenOrCreate, FileAccess.Read);
                    try
                    {
                        // Any exception inside this try, including one raised by CreateCS, ends in
                        // the same format message.
                        UserCoordinateSystems userCS = (UserCoordinateSystems)deserializer.Deserialize(fileStream);
                        fileStream.Close();
                        // The first entry whose Name equals the From text wins.
                        foreach (CSData data in userCS.userCSDataList)
                        {
                            if (data.Name == text_From.Text)
                            {
                                proCS = Reprojection.CreateCS(data);
                                break;
                            }
                        }
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Wrong 'userCS.xml' file format");
                        fileStream.Close();
                    }
                }
            }

            // Create projection "to".
            if (_isToUTM)
            {
                // Check if we need to create epsg UTM.
                String cs = text_To.Text;
                // Same zone and hemisphere parsing as for the From system, applied to the To text.
                int zone = Convert.ToInt32(cs.Remove(0, 6).Remove(2, 1));
                bool isNorth;
                if (cs[8] == 'N')
                {
                    isNorth = true;
                }
                else
                {
                    isNorth = false;
                }
                proToCS = Reprojection.CreateUtmCS(zone, isNorth);
            }
            else
            {
                // Create Custom CS from saved files.
                String projectPath = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
                XmlSerializer deserializer = new XmlSerializer(typeof(UserCoordinateSystems));
                // This lookup mirrors the From one; if the file is missing or no name matches,
                // proToCS stays null.
                if (System.IO.Directory.Exists(projectPath + "\\CoordinateSystems") & System.IO.File.Exists(projectPath + "\\CoordinateSystems\\userCS.xml"))
                {
                    FileStream fileStream = new FileStream(projectPath + "\\CoordinateSystems\\userCS.xml", FileMode.OpenOrCreate, FileAccess.Read);
                    try
                    {
                        UserCoordinateSystems userCS = (UserCoordinateSystems)deserializer.Deserialize(fileStream);
                        fileStream.Close();
                        foreach (CSData data in userCS.userCSDataList)
                        {
                            if (data.Name == text_To.Text)
                            {
                                proToCS = Reprojection.CreateCS(data);
                                break;
                            }
                        }
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Wrong 'userCS.xml' file format");
                        fileStream.Close();
                    }
                }
            }

            // Do reprojection.
            DgnElementControl.ScanElements(tolerance, is3D, proCS, proToCS);
        }
    }
}
