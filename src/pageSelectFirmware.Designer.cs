namespace Lorvator.FirmwareUpdate
{
    partial class pageSelectFirmware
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.textBoxFileName = new System.Windows.Forms.TextBox();
            this.radioButtonBrowse = new System.Windows.Forms.RadioButton();
            this.radioButtonRecentFiles = new System.Windows.Forms.RadioButton();
            this.comboBoxRecentFiles = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonBrowse);
            this.groupBox1.Controls.Add(this.textBoxFileName);
            this.groupBox1.Controls.Add(this.radioButtonBrowse);
            this.groupBox1.Controls.Add(this.radioButtonRecentFiles);
            this.groupBox1.Controls.Add(this.comboBoxRecentFiles);
            this.groupBox1.Location = new System.Drawing.Point(20, 21);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(432, 308);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Please select a Firmware file to use";
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Location = new System.Drawing.Point(378, 159);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(35, 23);
            this.buttonBrowse.TabIndex = 5;
            this.buttonBrowse.Text = "...";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // textBoxFileName
            // 
            this.textBoxFileName.Location = new System.Drawing.Point(115, 161);
            this.textBoxFileName.Name = "textBoxFileName";
            this.textBoxFileName.Size = new System.Drawing.Size(257, 20);
            this.textBoxFileName.TabIndex = 4;
            this.textBoxFileName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxFileName_KeyUp);
            // 
            // radioButtonBrowse
            // 
            this.radioButtonBrowse.AutoSize = true;
            this.radioButtonBrowse.Location = new System.Drawing.Point(15, 162);
            this.radioButtonBrowse.Name = "radioButtonBrowse";
            this.radioButtonBrowse.Size = new System.Drawing.Size(94, 17);
            this.radioButtonBrowse.TabIndex = 3;
            this.radioButtonBrowse.Text = "Browse for File";
            this.radioButtonBrowse.UseVisualStyleBackColor = true;
            this.radioButtonBrowse.CheckedChanged += new System.EventHandler(this.radioButtonRecentFiles_CheckedChanged);
            // 
            // radioButtonRecentFiles
            // 
            this.radioButtonRecentFiles.AutoSize = true;
            this.radioButtonRecentFiles.Checked = true;
            this.radioButtonRecentFiles.Location = new System.Drawing.Point(15, 101);
            this.radioButtonRecentFiles.Name = "radioButtonRecentFiles";
            this.radioButtonRecentFiles.Size = new System.Drawing.Size(84, 17);
            this.radioButtonRecentFiles.TabIndex = 2;
            this.radioButtonRecentFiles.TabStop = true;
            this.radioButtonRecentFiles.Text = "Recent Files";
            this.radioButtonRecentFiles.UseVisualStyleBackColor = true;
            this.radioButtonRecentFiles.CheckedChanged += new System.EventHandler(this.radioButtonRecentFiles_CheckedChanged);
            // 
            // comboBoxRecentFiles
            // 
            this.comboBoxRecentFiles.FormattingEnabled = true;
            this.comboBoxRecentFiles.Location = new System.Drawing.Point(115, 100);
            this.comboBoxRecentFiles.Name = "comboBoxRecentFiles";
            this.comboBoxRecentFiles.Size = new System.Drawing.Size(298, 21);
            this.comboBoxRecentFiles.TabIndex = 1;
            this.comboBoxRecentFiles.SelectedIndexChanged += new System.EventHandler(this.comboBoxRecentFiles_SelectedIndexChanged);
            // 
            // pageSelectFirmware
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.groupBox1);
            this.Name = "pageSelectFirmware";
            this.Size = new System.Drawing.Size(476, 356);
            this.Load += new System.EventHandler(this.pageSelectFirmware_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.TextBox textBoxFileName;
        private System.Windows.Forms.RadioButton radioButtonBrowse;
        private System.Windows.Forms.RadioButton radioButtonRecentFiles;
        private System.Windows.Forms.ComboBox comboBoxRecentFiles;
    }
}
