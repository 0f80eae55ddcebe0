namespace CSReprojection
{
    using Bentley.MstnPlatformNET;
    using Bentley.MstnPlatformNET.WinForms;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    public class CustomCS : Adapter
    {
        private IContainer components = null;
        private ListBox CSList;
        private Button Add;
        private Button Edit;
        private Button Delete;

        public CustomCS()
        {
            this.InitializeComponent();
        }

        private void Add_Click(object sender, EventArgs e)
        {
            CSParametersTM cSParameters = new CSParametersTM
            {
                Owner = this
            };
            cSParameters.AttachAsTopLevelForm(CSReprojection.myAddin, true);
            cSParameters.ShowDialog();
        }

        private void CustomCS_Load(object sender, EventArgs e)
        {
            // Nothing is selected at load time, so the actions that need a selected record start
            // disabled.
            this.Edit.Enabled = false;
            this.Delete.Enabled = false;
            // Finds the folder holding the executing assembly from its CodeBase URI; LocalPath
            // turns the file URI into a plain directory path.
            string loc = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);

            // The list is filled only when both the folder and the file exist; otherwise it stays
            // empty and no message is shown.
            if (Directory.Exists(loc + @"\CoordinateSystems") &
                File.Exists(loc + @"\CoordinateSystems\userCS.xml"))
            {
                FileStream currentStream = new FileStream(loc + @"\CoordinateSystems\userCS.xml", FileMode.OpenOrCreate, FileAccess.Read);
                XmlSerializer serializer = new XmlSerializer(typeof(UserCoordinateSystems));

                try
                {
                    // Deserializing happens before any name is added, so a malformed file leaves
                    // the list empty and only the message appears.
                    UserCoordinateSystems userCS = (UserCoordinateSystems)serializer.Deserialize(currentStream);
                    foreach (CSData item in userCS.userCSDataList)
                    {
                        this.CSList.Items.Add(item.Name);
                    }
                    currentStream.Close();
                }
                catch
                {
                    MessageBox.Show(@"Wrong 'userCS.xml' file format");
                    currentStream.Close();
                }
            }
        }

        /// <summary>
        /// Only the name is kept in the list box; Edit and Delete later find the full record by
        /// matching this name against the file.
        /// </summary>
        public void AddRecord(CSData csData)
        {
            this.CSList.Items.Add(csData.Name);
        }

        public void SelectRecord()
        {
            // Selects the last item, which is the one AddRecord just appended; this needs at least
            // one item in the list.
            this.CSList.SetSelected(this.CSList.Items.Count - 1, true);
        }

        private void CSList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Once any item is selected, SelectedItem is set, which the Edit and Delete handlers
            // read.
            this.Edit.Enabled = true;
            this.Delete.Enabled = true;
        }

        private void Edit_Click(object sender, EventArgs e)
        {
            string loc = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
            XmlSerializer serializer = new XmlSerializer(typeof(UserCoordinateSystems));
            FileStream currentStream = new FileStream(loc + @"\CoordinateSystems\userCS.xml", FileMode.OpenOrCreate, FileAccess.Read);

            try
            {
                UserCoordinateSystems userCS = (UserCoordinateSystems)serializer.Deserialize(currentStream);
                currentStream.Close();
                foreach (CSData item in userCS.userCSDataList)
                {
                    // Records are matched by name, so with duplicate names only the first match is
                    // opened.
                    if (item.Name == this.CSList.SelectedItem.ToString())
                    {
                        CSParametersTM cSParameters = new CSParametersTM();
                        // The dialog is filled from the matched record before it is shown modally.
                        cSParameters.FillFormEditable(item);
                        cSParameters.AttachAsTopLevelForm(CSReprojection.myAddin, true);
                        cSParameters.ShowDialog();
                        break;
                    }
                }
            }
            catch
            {
                MessageBox.Show(@"Wrong 'userCS.xml' file format");
                currentStream.Close();
            }
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            string loc = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
            XmlSerializer serializer = new XmlSerializer(typeof(UserCoordinateSystems));
            FileStream currentStream = new FileStream(loc + @"\CoordinateSystems\userCS.xml", FileMode.OpenOrCreate, FileAccess.ReadWrite);

            try
            {
                UserCoordinateSystems userCS = (UserCoordinateSystems)serializer.Deserialize(currentStream);
                currentStream.Close();
                foreach (CSData item in userCS.userCSDataList)
                {
                    if (item.Name == this.CSList.SelectedItem.ToString())
                    {
                        // The file is emptied and then written again from the in-memory list, so
                        // the saved file holds every remaining record.
                        File.WriteAllText(loc + @"\CoordinateSystems\userCS.xml", string.Empty);
                        // The loop breaks right after this removal, so the foreach never advances
                        // over the changed list.
                        userCS.userCSDataList.Remove(item);

                        FileStream newStream = new FileStream(loc + @"\CoordinateSystems\userCS.xml", FileMode.OpenOrCreate, FileAccess.ReadWrite);
                        serializer.Serialize(newStream, userCS);

                        // The list box is rebuilt from the data just saved rather than by removing
                        // one entry, keeping it in step with the file.
                        this.CSList.Items.Clear();
                        foreach (CSData itm in userCS.userCSDataList)
                        {
                            this.CSList.Items.Add(itm.Name);
                        }

                        newStream.Close();
                        // Clearing the items drops the selection, so both buttons return to
                        // disabled until the user picks again.
                        this.Edit.Enabled = false;
                        this.Delete.Enabled = false;
                        break;
                    }
                }
            }
            catch
            {
                MessageBox.Show(@"Wrong 'userCS.xml' file format");
                currentStream.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.CSList = new System.Windows.Forms.ListBox();
            this.Add = new System.Windows.Forms.Button();
            this.Edit = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // CSList
            // 
            this.CSList.FormattingEnabled = true;
            this.CSList.ItemHeight = 16;
            this.CSList.Location = new System.Drawing.Point(13, 13);
            this.CSList.Name = "CSList";
            this.CSList.Size = new System.Drawing.Size(205, 148);
            this.CSList.TabIndex = 0;
            this.CSList.SelectedIndexChanged += new System.EventHandler(this.CSList_SelectedIndexChanged);
            // 
            // Add
            // 
            this.Add.Location = new System.Drawing.Point(240, 23);
            this.Add.Name = "Add";
            this.Add.Size = new System.Drawing.Size(83, 32);
            this.Add.TabIndex = 1;
            this.Add.Text = "Add";
            this.Add.UseVisualStyleBackColor = true;
            this.Add.Click += new System.EventHandler(this.Add_Click);
            // 
            // Edit
            // 
            this.Edit.Location = new System.Drawing.Point(240, 70);
            this.Edit.Name = "Edit";
            this.Edit.Size = new System.Drawing.Size(83, 32);
            this.Edit.TabIndex = 2;
            this.Edit.Text = "Edit";
            this.Edit.UseVisualStyleBackColor = true;
            this.Edit.Click += new System.EventHandler(this.Edit_Click);
            // 
            // Delete
            // 
            this.Delete.Location = new System.Drawing.Point(240, 118);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(83, 32);
            this.Delete.TabIndex = 3;
            this.Delete.Text = "Delete";
            this.Delete.UseVisualStyleBackColor = true;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // CustomCS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 175);
            this.Controls.Add(this.Delete);
            this.Controls.Add(this.Edit);
            this.Controls.Add(this.Add);
            this.Controls.Add(this.CSList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "CustomCS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Custom Coordinate Systems";
            this.Load += new System.EventHandler(this.CustomCS_Load);
            this.ResumeLayout(false);
        }
    }
}
