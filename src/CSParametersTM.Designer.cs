namespace CSReprojection
{
    partial class CSParametersTM
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_Name = new System.Windows.Forms.Label();
            this.text_Name = new System.Windows.Forms.TextBox();
            this.label_SemiMajorAxis = new System.Windows.Forms.Label();
            this.text_SemiMajorAxis = new System.Windows.Forms.TextBox();
            this.label_InvFlattening = new System.Windows.Forms.Label();
            this.text_InvFlattening = new System.Windows.Forms.TextBox();
            this.label_ShiftX = new System.Windows.Forms.Label();
            this.text_ShiftX = new System.Windows.Forms.TextBox();
            this.label_ShiftY = new System.Windows.Forms.Label();
            this.text_ShiftY = new System.Windows.Forms.TextBox();
            this.label_ShiftZ = new System.Windows.Forms.Label();
            this.text_ShiftZ = new System.Windows.Forms.TextBox();
            this.label_RotationX = new System.Windows.Forms.Label();
            this.text_RotationX = new System.Windows.Forms.TextBox();
            this.label_RotationY = new System.Windows.Forms.Label();
            this.text_RotationY = new System.Windows.Forms.TextBox();
            this.label_RotationZ = new System.Windows.Forms.Label();
            this.text_RotationZ = new System.Windows.Forms.TextBox();
            this.label_ScaleCorrection = new System.Windows.Forms.Label();
            this.text_ScaleCorrection = new System.Windows.Forms.TextBox();
            this.label_OriginLongitude = new System.Windows.Forms.Label();
            this.text_OriginLongitude = new System.Windows.Forms.TextBox();
            this.label_OriginLatitude = new System.Windows.Forms.Label();
            this.text_OriginLatitude = new System.Windows.Forms.TextBox();
            this.label_FalseEasting = new System.Windows.Forms.Label();
            this.text_FalseEasting = new System.Windows.Forms.TextBox();
            this.label_FalseNorthing = new System.Windows.Forms.Label();
            this.text_FalseNorthing = new System.Windows.Forms.TextBox();
            this.label_ScaleFactor = new System.Windows.Forms.Label();
            this.text_ScaleFactor = new System.Windows.Forms.TextBox();
            this.label_Units = new System.Windows.Forms.Label();
            this.Units = new System.Windows.Forms.ComboBox();
            this.Save = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_Name
            // 
            this.label_Name.AutoSize = true;
            this.label_Name.Location = new System.Drawing.Point(12, 18);
            this.label_Name.Name = "label_Name";
            this.label_Name.TabIndex = 0;
            this.label_Name.Text = "Name";
            // 
            // text_Name
            // 
            this.text_Name.Location = new System.Drawing.Point(167, 15);
            this.text_Name.Name = "text_Name";
            this.text_Name.Size = new System.Drawing.Size(120, 22);
            this.text_Name.TabIndex = 1;
            // 
            // label_SemiMajorAxis
            // 
            this.label_SemiMajorAxis.AutoSize = true;
            this.label_SemiMajorAxis.Location = new System.Drawing.Point(12, 48);
            this.label_SemiMajorAxis.Name = "label_SemiMajorAxis";
            this.label_SemiMajorAxis.TabIndex = 2;
            this.label_SemiMajorAxis.Text = "Semi-major axis (m)";
            // 
            // text_SemiMajorAxis
            // 
            this.text_SemiMajorAxis.Location = new System.Drawing.Point(167, 45);
            this.text_SemiMajorAxis.Name = "text_SemiMajorAxis";
            this.text_SemiMajorAxis.Size = new System.Drawing.Size(120, 22);
            this.text_SemiMajorAxis.TabIndex = 3;
            // 
            // label_InvFlattening
            // 
            this.label_InvFlattening.AutoSize = true;
            this.label_InvFlattening.Location = new System.Drawing.Point(12, 78);
            this.label_InvFlattening.Name = "label_InvFlattening";
            this.label_InvFlattening.TabIndex = 4;
            this.label_InvFlattening.Text = "Inverse flattening";
            // 
            // text_InvFlattening
            // 
            this.text_InvFlattening.Location = new System.Drawing.Point(167, 75);
            this.text_InvFlattening.Name = "text_InvFlattening";
            this.text_InvFlattening.Size = new System.Drawing.Size(120, 22);
            this.text_InvFlattening.TabIndex = 5;
            // 
            // label_ShiftX
            // 
            this.label_ShiftX.AutoSize = true;
            this.label_ShiftX.Location = new System.Drawing.Point(12, 108);
            this.label_ShiftX.Name = "label_ShiftX";
            this.label_ShiftX.TabIndex = 6;
            this.label_ShiftX.Text = "Shift X (m)";
            // 
            // text_ShiftX
            // 
            this.text_ShiftX.Location = new System.Drawing.Point(167, 105);
            this.text_ShiftX.Name = "text_ShiftX";
            this.text_ShiftX.Size = new System.Drawing.Size(120, 22);
            this.text_ShiftX.TabIndex = 7;
            // 
            // label_ShiftY
            // 
            this.label_ShiftY.AutoSize = true;
            this.label_ShiftY.Location = new System.Drawing.Point(12, 138);
            this.label_ShiftY.Name = "label_ShiftY";
            this.label_ShiftY.TabIndex = 8;
            this.label_ShiftY.Text = "Shift Y (m)";
            // 
            // text_ShiftY
            // 
            this.text_ShiftY.Location = new System.Drawing.Point(167, 135);
            this.text_ShiftY.Name = "text_ShiftY";
            this.text_ShiftY.Size = new System.Drawing.Size(120, 22);
            this.text_ShiftY.TabIndex = 9;
            // 
            // label_ShiftZ
            // 
            this.label_ShiftZ.AutoSize = true;
            this.label_ShiftZ.Location = new System.Drawing.Point(12, 168);
            this.label_ShiftZ.Name = "label_ShiftZ";
            this.label_ShiftZ.TabIndex = 10;
            this.label_ShiftZ.Text = "Shift Z (m)";
            // 
            // text_ShiftZ
            // 
            this.text_ShiftZ.Location = new System.Drawing.Point(167, 165);
            this.text_ShiftZ.Name = "text_ShiftZ";
            this.text_ShiftZ.Size = new System.Drawing.Size(120, 22);
            this.text_ShiftZ.TabIndex = 11;
            // 
            // label_RotationX
            // 
            this.label_RotationX.AutoSize = true;
            this.label_RotationX.Location = new System.Drawing.Point(12, 198);
            this.label_RotationX.Name = "label_RotationX";
            this.label_RotationX.TabIndex = 12;
            this.label_RotationX.Text = "Rotation X (sec)";
            // 
            // text_RotationX
            // 
            this.text_RotationX.Location = new System.Drawing.Point(167, 195);
            this.text_RotationX.Name = "text_RotationX";
            this.text_RotationX.Size = new System.Drawing.Size(120, 22);
            this.text_RotationX.TabIndex = 13;
            // 
            // label_RotationY
            // 
            this.label_RotationY.AutoSize = true;
            this.label_RotationY.Location = new System.Drawing.Point(12, 228);
            this.label_RotationY.Name = "label_RotationY";
            this.label_RotationY.TabIndex = 14;
            this.label_RotationY.Text = "Rotation Y (sec)";
            // 
            // text_RotationY
            // 
            this.text_RotationY.Location = new System.Drawing.Point(167, 225);
            this.text_RotationY.Name = "text_RotationY";
            this.text_RotationY.Size = new System.Drawing.Size(120, 22);
            this.text_RotationY.TabIndex = 15;
            // 
            // label_RotationZ
            // 
            this.label_RotationZ.AutoSize = true;
            this.label_RotationZ.Location = new System.Drawing.Point(12, 258);
            this.label_RotationZ.Name = "label_RotationZ";
            this.label_RotationZ.TabIndex = 16;
            this.label_RotationZ.Text = "Rotation Z (sec)";
            // 
            // text_RotationZ
            // 
            this.text_RotationZ.Location = new System.Drawing.Point(167, 255);
            this.text_RotationZ.Name = "text_RotationZ";
            this.text_RotationZ.Size = new System.Drawing.Size(120, 22);
            this.text_RotationZ.TabIndex = 17;
            // 
            // label_ScaleCorrection
            // 
            this.label_ScaleCorrection.AutoSize = true;
            this.label_ScaleCorrection.Location = new System.Drawing.Point(310, 18);
            this.label_ScaleCorrection.Name = "label_ScaleCorrection";
            this.label_ScaleCorrection.TabIndex = 18;
            this.label_ScaleCorrection.Text = "Scale correction (ppm)";
            // 
            // text_ScaleCorrection
            // 
            this.text_ScaleCorrection.Location = new System.Drawing.Point(465, 15);
            this.text_ScaleCorrection.Name = "text_ScaleCorrection";
            this.text_ScaleCorrection.Size = new System.Drawing.Size(120, 22);
            this.text_ScaleCorrection.TabIndex = 19;
            // 
            // label_OriginLongitude
            // 
            this.label_OriginLongitude.AutoSize = true;
            this.label_OriginLongitude.Location = new System.Drawing.Point(310, 48);
            this.label_OriginLongitude.Name = "label_OriginLongitude";
            this.label_OriginLongitude.TabIndex = 20;
            this.label_OriginLongitude.Text = "Origin longitude (deg)";
            // 
            // text_OriginLongitude
            // 
            this.text_OriginLongitude.Location = new System.Drawing.Point(465, 45);
            this.text_OriginLongitude.Name = "text_OriginLongitude";
            this.text_OriginLongitude.Size = new System.Drawing.Size(120, 22);
            this.text_OriginLongitude.TabIndex = 21;
            // 
            // label_OriginLatitude
            // 
            this.label_OriginLatitude.AutoSize = true;
            this.label_OriginLatitude.Location = new System.Drawing.Point(310, 78);
            this.label_OriginLatitude.Name = "label_OriginLatitude";
            this.label_OriginLatitude.TabIndex = 22;
            this.label_OriginLatitude.Text = "Origin latitude (deg)";
            // 
            // text_OriginLatitude
            // 
            this.text_OriginLatitude.Location = new System.Drawing.Point(465, 75);
            this.text_OriginLatitude.Name = "text_OriginLatitude";
            this.text_OriginLatitude.Size = new System.Drawing.Size(120, 22);
            this.text_OriginLatitude.TabIndex = 23;
            // 
            // label_FalseEasting
            // 
            this.label_FalseEasting.AutoSize = true;
            this.label_FalseEasting.Location = new System.Drawing.Point(310, 108);
            this.label_FalseEasting.Name = "label_FalseEasting";
            this.label_FalseEasting.TabIndex = 24;
            this.label_FalseEasting.Text = "False easting";
            // 
            // text_FalseEasting
            // 
            this.text_FalseEasting.Location = new System.Drawing.Point(465, 105);
            this.text_FalseEasting.Name = "text_FalseEasting";
            this.text_FalseEasting.Size = new System.Drawing.Size(120, 22);
            this.text_FalseEasting.TabIndex = 25;
            // 
            // label_FalseNorthing
            // 
            this.label_FalseNorthing.AutoSize = true;
            this.label_FalseNorthing.Location = new System.Drawing.Point(310, 138);
            this.label_FalseNorthing.Name = "label_FalseNorthing";
            this.label_FalseNorthing.TabIndex = 26;
            this.label_FalseNorthing.Text = "False northing";
            // 
            // text_FalseNorthing
            // 
            this.text_FalseNorthing.Location = new System.Drawing.Point(465, 135);
            this.text_FalseNorthing.Name = "text_FalseNorthing";
            this.text_FalseNorthing.Size = new System.Drawing.Size(120, 22);
            this.text_FalseNorthing.TabIndex = 27;
            // 
            // label_ScaleFactor
            // 
            this.label_ScaleFactor.AutoSize = true;
            this.label_ScaleFactor.Location = new System.Drawing.Point(310, 168);
            this.label_ScaleFactor.Name = "label_ScaleFactor";
            this.label_ScaleFactor.TabIndex = 28;
            this.label_ScaleFactor.Text = "Scale factor";
            // 
            // text_ScaleFactor
            // 
            this.text_ScaleFactor.Location = new System.Drawing.Point(465, 165);
            this.text_ScaleFactor.Name = "text_ScaleFactor";
            this.text_ScaleFactor.Size = new System.Drawing.Size(120, 22);
            this.text_ScaleFactor.TabIndex = 29;
            // 
            // label_Units
            // 
            this.label_Units.AutoSize = true;
            this.label_Units.Location = new System.Drawing.Point(310, 198);
            this.label_Units.Name = "label_Units";
            this.label_Units.TabIndex = 30;
            this.label_Units.Text = "Units";
            // 
            // Units
            // 
            this.Units.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Units.FormattingEnabled = true;
            this.Units.Items.AddRange(new object[] {
            "metre",
            "foot",
            "US survey foot"});
            this.Units.Location = new System.Drawing.Point(465, 195);
            this.Units.Name = "Units";
            this.Units.Size = new System.Drawing.Size(120, 24);
            this.Units.TabIndex = 31;
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(465, 255);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(120, 33);
            this.Save.TabIndex = 32;
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = true;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // CSParametersTM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 290);
            this.Controls.Add(this.label_Name);
            this.Controls.Add(this.text_Name);
            this.Controls.Add(this.label_SemiMajorAxis);
            this.Controls.Add(this.text_SemiMajorAxis);
            this.Controls.Add(this.label_InvFlattening);
            this.Controls.Add(this.text_InvFlattening);
            this.Controls.Add(this.label_ShiftX);
            this.Controls.Add(this.text_ShiftX);
            this.Controls.Add(this.label_ShiftY);
            this.Controls.Add(this.text_ShiftY);
            this.Controls.Add(this.label_ShiftZ);
            this.Controls.Add(this.text_ShiftZ);
            this.Controls.Add(this.label_RotationX);
            this.Controls.Add(this.text_RotationX);
            this.Controls.Add(this.label_RotationY);
            this.Controls.Add(this.text_RotationY);
            this.Controls.Add(this.label_RotationZ);
            this.Controls.Add(this.text_RotationZ);
            this.Controls.Add(this.label_ScaleCorrection);
            this.Controls.Add(this.text_ScaleCorrection);
            this.Controls.Add(this.label_OriginLongitude);
            this.Controls.Add(this.text_OriginLongitude);
            this.Controls.Add(this.label_OriginLatitude);
            this.Controls.Add(this.text_OriginLatitude);
            this.Controls.Add(this.label_FalseEasting);
            this.Controls.Add(this.text_FalseEasting);
            this.Controls.Add(this.label_FalseNorthing);
            this.Controls.Add(this.text_FalseNorthing);
            this.Controls.Add(this.label_ScaleFactor);
            this.Controls.Add(this.text_ScaleFactor);
            this.Controls.Add(this.label_Units);
            this.Controls.Add(this.Units);
            this.Controls.Add(this.Save);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "CSParametersTM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Transverse Mercator parameters";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_Name;
        private System.Windows.Forms.TextBox text_Name;
        private System.Windows.Forms.Label label_SemiMajorAxis;
        private System.Windows.Forms.TextBox text_SemiMajorAxis;
        private System.Windows.Forms.Label label_InvFlattening;
        private System.Windows.Forms.TextBox text_InvFlattening;
        private System.Windows.Forms.Label label_ShiftX;
        private System.Windows.Forms.TextBox text_ShiftX;
        private System.Windows.Forms.Label label_ShiftY;
        private System.Windows.Forms.TextBox text_ShiftY;
        private System.Windows.Forms.Label label_ShiftZ;
        private System.Windows.Forms.TextBox text_ShiftZ;
        private System.Windows.Forms.Label label_RotationX;
        private System.Windows.Forms.TextBox text_RotationX;
        private System.Windows.Forms.Label label_RotationY;
        private System.Windows.Forms.TextBox text_RotationY;
        private System.Windows.Forms.Label label_RotationZ;
        private System.Windows.Forms.TextBox text_RotationZ;
        private System.Windows.Forms.Label label_ScaleCorrection;
        private System.Windows.Forms.TextBox text_ScaleCorrection;
        private System.Windows.Forms.Label label_OriginLongitude;
        private System.Windows.Forms.TextBox text_OriginLongitude;
        private System.Windows.Forms.Label label_OriginLatitude;
        private System.Windows.Forms.TextBox text_OriginLatitude;
        private System.Windows.Forms.Label label_FalseEasting;
        private System.Windows.Forms.TextBox text_FalseEasting;
        private System.Windows.Forms.Label label_FalseNorthing;
        private System.Windows.Forms.TextBox text_FalseNorthing;
        private System.Windows.Forms.Label label_ScaleFactor;
        private System.Windows.Forms.TextBox text_ScaleFactor;
        private System.Windows.Forms.Label label_Units;
        private System.Windows.Forms.ComboBox Units;
        private System.Windows.Forms.Button Save;
    }
}
