using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using Bentley.MstnPlatformNET.WinForms;

namespace CSReprojection
{
    /// <summary>
    /// The parameters of one custom Transverse Mercator system. From CustomCS's Add, with the
    /// CustomCS as Owner, Save adds a record to userCS.xml; after FillFormEditable, from Edit,
    /// Save replaces the first record of that name.
    /// </summary>
    public partial class CSParametersTM : Adapter
    {
        private bool _isEditable;

        public CSParametersTM()
        {
            InitializeComponent();
            Units.SelectedIndex = 0;
        }

        /// <summary>
        /// Each box is named "text_" and the CSData property that it holds.
        /// </summary>
        private TextBox[] NumberBoxes => new[]
        {
            text_SemiMajorAxis, text_InvFlattening, text_ShiftX, text_ShiftY, text_ShiftZ,
            text_RotationX, text_RotationY, text_RotationZ, text_ScaleCorrection, text_OriginLongitude,
            text_OriginLatitude, text_FalseEasting, text_FalseNorthing, text_ScaleFactor
        };

        private static PropertyInfo PropertyOf(TextBox box)
        {
            return typeof(CSData).GetProperty(box.Name.Substring("text_".Length));
        }

        /// <summary>
        /// Edit finds the record by its name and doesn't refresh the list, so the name can't be
        /// changed here.
        /// </summary>
        public void FillFormEditable(CSData data)
        {
            text_Name.Text = data.Name;
            text_Name.Enabled = false;
            foreach (TextBox box in NumberBoxes)
            {
                box.Text = ((double)PropertyOf(box).GetValue(data)).ToString("R");
            }
            Units.SelectedItem = data.Units;
            _isEditable = true;
        }

        private void Save_Click(object sender, EventArgs e)
        {
            String decSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            CSData data = new CSData { Name = text_Name.Text, ProjectionType = "Transverse_Mercator", Units = Units.Text };
            foreach (TextBox box in NumberBoxes)
            {
                if (!Double.TryParse(box.Text.Replace(",", decSeparator).Replace(".", decSeparator), out double value))
                {
                    MessageBox.Show("Wrong number: " + Controls["label" + box.Name.Substring("text".Length)].Text);
                    return;
                }
                PropertyOf(box).SetValue(data, value);
            }

            string folder = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath) + @"\CoordinateSystems";
            XmlSerializer serializer = new XmlSerializer(typeof(UserCoordinateSystems));
            UserCoordinateSystems userCS = new UserCoordinateSystems { userCSDataList = new List<CSData>() };
            Directory.CreateDirectory(folder);
            if (File.Exists(folder + @"\userCS.xml"))
            {
                FileStream currentStream = new FileStream(folder + @"\userCS.xml", FileMode.OpenOrCreate, FileAccess.ReadWrite);
                try
                {
                    userCS = (UserCoordinateSystems)serializer.Deserialize(currentStream);
                    currentStream.Close();
                }
                catch
                {
                    MessageBox.Show(@"Wrong 'userCS.xml' file format");
                    currentStream.Close();
                    return;
                }
            }

            if (_isEditable)
            {
                userCS.userCSDataList[userCS.userCSDataList.FindIndex(item => item.Name == data.Name)] = data;
            }
            else
            {
                userCS.userCSDataList.Add(data);
            }

            // As in CustomCS.Delete_Click, the file is emptied and the whole list written again.
            File.WriteAllText(folder + @"\userCS.xml", string.Empty);
            FileStream newStream = new FileStream(folder + @"\userCS.xml", FileMode.OpenOrCreate, FileAccess.ReadWrite);
            serializer.Serialize(newStream, userCS);
            newStream.Close();

            if (!_isEditable)
            {
                CustomCS owner = (CustomCS)Owner;
                owner.AddRecord(data);
                owner.SelectRecord();
            }
            Close();
        }
    }
}
