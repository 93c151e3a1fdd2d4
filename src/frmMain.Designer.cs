namespace HoodPatternGenerator {
    partial class frmMain {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.lblMeasurement = new System.Windows.Forms.Label();
            this.txtMeasurement = new System.Windows.Forms.TextBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.pnlHood = new System.Windows.Forms.Panel();
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSettingsUnits = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSettingsUnitsInches = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSettingsUnitsMillimeters = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSettingSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSettingsCalibration = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSettingsCalibrationCalibrate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSettingsCalibrationShowCalibrationInstructions = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLookups = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLookupsFractionsEquivalent = new System.Windows.Forms.ToolStripMenuItem();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.picHelp = new System.Windows.Forms.PictureBox();
            this.cboPatterns = new System.Windows.Forms.ComboBox();
            this.lblPatterns = new System.Windows.Forms.Label();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMeasurement
            // 
            this.lblMeasurement.AutoSize = true;
            this.lblMeasurement.Location = new System.Drawing.Point(12, 32);
            this.lblMeasurement.Name = "lblMeasurement";
            this.lblMeasurement.Size = new System.Drawing.Size(71, 13);
            this.lblMeasurement.TabIndex = 1;
            this.lblMeasurement.Text = "Measurement";
            // 
            // txtMeasurement
            // 
            this.txtMeasurement.Location = new System.Drawing.Point(15, 51);
            this.txtMeasurement.Name = "txtMeasurement";
            this.txtMeasurement.Size = new System.Drawing.Size(90, 20);
            this.txtMeasurement.TabIndex = 2;
            this.txtMeasurement.TextChanged += new System.EventHandler(this.txtMeasurement_TextChanged);
            this.txtMeasurement.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMeasurement_KeyPress);
            // 
            // btnPrint
            // 
            this.btnPrint.Enabled = false;
            this.btnPrint.Location = new System.Drawing.Point(246, 49);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(86, 23);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // pnlHood
            // 
            this.pnlHood.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pnlHood.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.pnlHood.Location = new System.Drawing.Point(15, 144);
            this.pnlHood.Name = "pnlHood";
            this.pnlHood.Size = new System.Drawing.Size(317, 309);
            this.pnlHood.TabIndex = 4;
            this.pnlHood.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlHood_Paint);
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSettings,
            this.mnuLookups,
            this.mnuHelp});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(344, 24);
            this.mnuMain.TabIndex = 5;
            this.mnuMain.Text = "menuStrip1";
            // 
            // mnuSettings
            // 
            this.mnuSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSettingsUnits,
            this.mnuSettingSep1,
            this.mnuSettingsCalibration});
            this.mnuSettings.Name = "mnuSettings";
            this.mnuSettings.Size = new System.Drawing.Size(58, 20);
            this.mnuSettings.Text = "Settings";
            // 
            // mnuSettingsUnits
            // 
            this.mnuSettingsUnits.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSettingsUnitsInches,
            this.mnuSettingsUnitsMillimeters});
            this.mnuSettingsUnits.Name = "mnuSettingsUnits";
            this.mnuSettingsUnits.Size = new System.Drawing.Size(136, 22);
            this.mnuSettingsUnits.Text = "Units";
            // 
            // mnuSettingsUnitsInches
            // 
            this.mnuSettingsUnitsInches.Name = "mnuSettingsUnitsInches";
            this.mnuSettingsUnitsInches.Size = new System.Drawing.Size(134, 22);
            this.mnuSettingsUnitsInches.Text = "Inches";
            this.mnuSettingsUnitsInches.Click += new System.EventHandler(this.mnuSettingsUnitsInches_Click);
            // 
            // mnuSettingsUnitsMillimeters
            // 
            this.mnuSettingsUnitsMillimeters.Name = "mnuSettingsUnitsMillimeters";
            this.mnuSettingsUnitsMillimeters.Size = new System.Drawing.Size(134, 22);
            this.mnuSettingsUnitsMillimeters.Text = "Millimeters";
            this.mnuSettingsUnitsMillimeters.Click += new System.EventHandler(this.mnuSettingsUnitsMillimeters_Click);
            // 
            // mnuSettingSep1
            // 
            this.mnuSettingSep1.Name = "mnuSettingSep1";
            this.mnuSettingSep1.Size = new System.Drawing.Size(133, 6);
            // 
            // mnuSettingsCalibration
            // 
            this.mnuSettingsCalibration.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSettingsCalibrationCalibrate,
            this.mnuSettingsCalibrationShowCalibrationInstructions});
            this.mnuSettingsCalibration.Name = "mnuSettingsCalibration";
            this.mnuSettingsCalibration.Size = new System.Drawing.Size(136, 22);
            this.mnuSettingsCalibration.Text = "Calibration";
            // 
            // mnuSettingsCalibrationCalibrate
            // 
            this.mnuSettingsCalibrationCalibrate.Name = "mnuSettingsCalibrationCalibrate";
            this.mnuSettingsCalibrationCalibrate.Size = new System.Drawing.Size(277, 22);
            this.mnuSettingsCalibrationCalibrate.Text = "Calibrate";
            this.mnuSettingsCalibrationCalibrate.Click += new System.EventHandler(this.mnuSettingsCalibrationCalibrate_Click);
            // 
            // mnuSettingsCalibrationShowCalibrationInstructions
            // 
            this.mnuSettingsCalibrationShowCalibrationInstructions.Name = "mnuSettingsCalibrationShowCalibrationInstructions";
            this.mnuSettingsCalibrationShowCalibrationInstructions.Size = new System.Drawing.Size(277, 22);
            this.mnuSettingsCalibrationShowCalibrationInstructions.Text = "Show Calibration Instructions at Startup";
            this.mnuSettingsCalibrationShowCalibrationInstructions.Click += new System.EventHandler(this.mnuSettingsCalibrationShowCalibrationInstructions_Click);
            // 
            // mnuLookups
            // 
            this.mnuLookups.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuLookupsFractionsEquivalent});
            this.mnuLookups.Name = "mnuLookups";
            this.mnuLookups.Size = new System.Drawing.Size(58, 20);
            this.mnuLookups.Text = "Lookups";
            // 
            // mnuLookupsFractionsEquivalent
            // 
            this.mnuLookupsFractionsEquivalent.Name = "mnuLookupsFractionsEquivalent";
            this.mnuLookupsFractionsEquivalent.Size = new System.Drawing.Size(177, 22);
            this.mnuLookupsFractionsEquivalent.Text = "Fraction Equivalent";
            this.mnuLookupsFractionsEquivalent.Click += new System.EventHandler(this.mnuLookupsFractionsEquivalent_Click);
            // 
            // picHelp
            // 
            this.helpProvider1.SetHelpString(this.picHelp, "Enter the distance across the top of the head just behind the eyes.");
            this.picHelp.Image = ((System.Drawing.Image)(resources.GetObject("picHelp.Image")));
            this.picHelp.Location = new System.Drawing.Point(89, 29);
            this.picHelp.Name = "picHelp";
            this.helpProvider1.SetShowHelp(this.picHelp, true);
            this.picHelp.Size = new System.Drawing.Size(16, 19);
            this.picHelp.TabIndex = 6;
            this.picHelp.TabStop = false;
            this.picHelp.Click += new System.EventHandler(this.picHelp_Click);
            // 
            // cboPatterns
            // 
            this.cboPatterns.FormattingEnabled = true;
            this.cboPatterns.Location = new System.Drawing.Point(15, 97);
            this.cboPatterns.Name = "cboPatterns";
            this.cboPatterns.Size = new System.Drawing.Size(317, 21);
            this.cboPatterns.TabIndex = 7;
            this.cboPatterns.SelectedIndexChanged += new System.EventHandler(this.cboPatterns_SelectedIndexChanged);
            // 
            // lblPatterns
            // 
            this.lblPatterns.AutoSize = true;
            this.lblPatterns.Location = new System.Drawing.Point(15, 78);
            this.lblPatterns.Name = "lblPatterns";
            this.lblPatterns.Size = new System.Drawing.Size(46, 13);
            this.lblPatterns.TabIndex = 8;
            this.lblPatterns.Text = "Patterns";
            // 
            // mnuHelp
            // 
            this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuHelpAbout});
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.Size = new System.Drawing.Size(40, 20);
            this.mnuHelp.Text = "Help";
            // 
            // mnuHelpAbout
            // 
            this.mnuHelpAbout.Name = "mnuHelpAbout";
            this.mnuHelpAbout.Size = new System.Drawing.Size(152, 22);
            this.mnuHelpAbout.Text = "About";
            this.mnuHelpAbout.Click += new System.EventHandler(this.mnuHelpAbout_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 459);
            this.Controls.Add(this.lblPatterns);
            this.Controls.Add(this.cboPatterns);
            this.Controls.Add(this.picHelp);
            this.Controls.Add(this.pnlHood);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.txtMeasurement);
            this.Controls.Add(this.lblMeasurement);
            this.Controls.Add(this.mnuMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmMain";
            this.Text = "  Hood Generator";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblMeasurement;
        private System.Windows.Forms.TextBox txtMeasurement;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Panel pnlHood;
        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuSettings;
        private System.Windows.Forms.ToolStripMenuItem mnuLookups;
        private System.Windows.Forms.ToolStripMenuItem mnuSettingsUnits;
        private System.Windows.Forms.ToolStripMenuItem mnuSettingsUnitsInches;
        private System.Windows.Forms.ToolStripMenuItem mnuSettingsUnitsMillimeters;
        private System.Windows.Forms.ToolStripMenuItem mnuSettingsCalibration;
        private System.Windows.Forms.ToolStripMenuItem mnuSettingsCalibrationCalibrate;
        private System.Windows.Forms.ToolStripMenuItem mnuSettingsCalibrationShowCalibrationInstructions;
        private System.Windows.Forms.ToolStripMenuItem mnuLookupsFractionsEquivalent;
        private System.Windows.Forms.ToolStripSeparator mnuSettingSep1;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.PictureBox picHelp;
        private System.Windows.Forms.ComboBox cboPatterns;
        private System.Windows.Forms.Label lblPatterns;
        private System.Windows.Forms.ToolStripMenuItem mnuHelp;
        private System.Windows.Forms.ToolStripMenuItem mnuHelpAbout;

    }
}
