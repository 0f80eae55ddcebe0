namespace CSReprojection
{
    partial class MainForm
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
            this.CustomCS = new System.Windows.Forms.Button();
            this.Reproject = new System.Windows.Forms.Button();
            this.button_From = new System.Windows.Forms.Button();
            this.button_To = new System.Windows.Forms.Button();
            this.text_From = new System.Windows.Forms.TextBox();
            this.text_To = new System.Windows.Forms.TextBox();
            this.label_Tolerance = new System.Windows.Forms.Label();
            this.Tolerance = new System.Windows.Forms.TextBox();
            this.Use2D3D = new System.Windows.Forms.Label();
            this.Dimension = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // CustomCS
            // 
            this.CustomCS.Location = new System.Drawing.Point(245, 26);
            this.CustomCS.Name = "CustomCS";
            this.CustomCS.Size = new System.Drawing.Size(92, 33);
            this.CustomCS.TabIndex = 4;
            this.CustomCS.Text = "Custom CS";
            this.CustomCS.UseVisualStyleBackColor = true;
            this.CustomCS.Click += new System.EventHandler(this.CreateCS_Click);
            // 
            // Reproject
            // 
            this.Reproject.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Reproject.Location = new System.Drawing.Point(245, 97);
            this.Reproject.Name = "Reproject";
            this.Reproject.Size = new System.Drawing.Size(92, 54);
            this.Reproject.TabIndex = 7;
            this.Reproject.Text = "Reproject";
            this.Reproject.UseVisualStyleBackColor = true;
            this.Reproject.Click += new System.EventHandler(this.Reproject_Click);
            // 
            // button_From
            // 
            this.button_From.Location = new System.Drawing.Point(12, 12);
            this.button_From.Name = "button_From";
            this.button_From.Size = new System.Drawing.Size(63, 33);
            this.button_From.TabIndex = 8;
            this.button_From.Text = "From";
            this.button_From.UseVisualStyleBackColor = true;
            this.button_From.Click += new System.EventHandler(this.button_From_Click);
            // 
            // button_To
            // 
            this.button_To.Location = new System.Drawing.Point(12, 53);
            this.button_To.Name = "button_To";
            this.button_To.Size = new System.Drawing.Size(63, 33);
            this.button_To.TabIndex = 9;
            this.button_To.Text = "To";
            this.button_To.UseVisualStyleBackColor = true;
            this.button_To.Click += new System.EventHandler(this.button_To_Click);
            // 
            // text_From
            // 
            this.text_From.Enabled = false;
            this.text_From.Location = new System.Drawing.Point(94, 17);
            this.text_From.Name = "text_From";
            this.text_From.Size = new System.Drawing.Size(131, 22);
            this.text_From.TabIndex = 10;
            // 
            // text_To
            // 
            this.text_To.Enabled = false;
            this.text_To.Location = new System.Drawing.Point(94, 58);
            this.text_To.Name = "text_To";
            this.text_To.Size = new System.Drawing.Size(131, 22);
            this.text_To.TabIndex = 11;
            // 
            // label_Tolerance
            // 
            this.label_Tolerance.AutoSize = true;
            this.label_Tolerance.Location = new System.Drawing.Point(9, 102);
            this.label_Tolerance.Name = "label_Tolerance";
            this.label_Tolerance.Size = new System.Drawing.Size(72, 17);
            this.label_Tolerance.TabIndex = 12;
            this.label_Tolerance.Text = "Stroke tol.";
            // 
            // Tolerance
            // 
            this.Tolerance.Location = new System.Drawing.Point(94, 97);
            this.Tolerance.Name = "Tolerance";
            this.Tolerance.Size = new System.Drawing.Size(131, 22);
            this.Tolerance.TabIndex = 13;
            this.Tolerance.Text = "0.100";
            this.Tolerance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tolerance_KeyPress);
            this.Tolerance.Leave += new System.EventHandler(this.Tolerance_Leave);
            // 
            // Use2D3D
            // 
            this.Use2D3D.AutoSize = true;
            this.Use2D3D.Location = new System.Drawing.Point(12, 141);
            this.Use2D3D.Name = "Use2D3D";
            this.Use2D3D.Size = new System.Drawing.Size(69, 17);
            this.Use2D3D.TabIndex = 14;
            this.Use2D3D.Text = "Reproject";
            // 
            // Dimension
            // 
            this.Dimension.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Dimension.FormattingEnabled = true;
            this.Dimension.Items.AddRange(new object[] {
            "XYZ",
            "XY Only"});
            this.Dimension.Location = new System.Drawing.Point(94, 138);
            this.Dimension.Name = "Dimension";
            this.Dimension.Size = new System.Drawing.Size(131, 24);
            this.Dimension.TabIndex = 15;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(352, 174);
            this.Controls.Add(this.Dimension);
            this.Controls.Add(this.Use2D3D);
            this.Controls.Add(this.Tolerance);
            this.Controls.Add(this.label_Tolerance);
            this.Controls.Add(this.text_To);
            this.Controls.Add(this.text_From);
            this.Controls.Add(this.button_To);
            this.Controls.Add(this.button_From);
            this.Controls.Add(this.Reproject);
            this.Controls.Add(this.CustomCS);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DGN reprojection";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button CustomCS;
        private System.Windows.Forms.Button Reproject;
        private System.Windows.Forms.Button button_From;
        private System.Windows.Forms.Button button_To;
        private System.Windows.Forms.TextBox text_From;
        private System.Windows.Forms.TextBox text_To;
        private System.Windows.Forms.Label label_Tolerance;
        private System.Windows.Forms.TextBox Tolerance;
        private System.Windows.Forms.Label Use2D3D;
        private System.Windows.Forms.ComboBox Dimension;
    }
}
