/*
 * Main window for picking a hood pattern and entering a measurement. On load it reads the saved
 * settings and sets the menu checks, pattern list and window position from them. The selected
 * pattern is drawn on pnlHood with a fixed preview size, and printing draws the same pattern at
 * the typed measurement through a print preview. Changes to units, calibration, pattern and window
 * position are saved at once through GlobalCode.WriteSettings.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace HoodPatternGenerator {
    public partial class frmMain : Form {
        public frmMain() {
            InitializeComponent();
        }
        
        private void txtMeasurement_KeyPress(object sender, KeyPressEventArgs e) {
            int test = 0;
            // A second decimal point is rejected because the text already holds one.
            if ( e.KeyChar.ToString() == ".") {
                if (txtMeasurement.Text.LastIndexOf( ".") > -1) {
                    e.Handled = true;
                }
            } else if ( e.KeyChar.ToString() == "\b") { 
                // one or more entries
                // Handled is false, can repeat entries to delete several characters
                e.Handled = false;
            } else {
                // not a . or a ./delete - only allow values 0-9
                e.Handled = !int.TryParse(e.KeyChar.ToString(), out test);
            }
        }

        /// <summary>
        /// Repaints the preview for the pattern chosen in cboPatterns, and also moves the panel
        /// horizontally to suit that pattern.
        /// </summary>
        private void pnlHood_Paint(object sender, PaintEventArgs e) {
            string patern = string.Empty;
            if (cboPatterns.SelectedIndex > -1)
                patern = cboPatterns.Items[cboPatterns.SelectedIndex].ToString();
            
            // The text of each case must match an item added in frmMain_Load. With no selection
            // the text is empty and falls to the default branch, which is Slijper's drawing.
            switch ( patern ) {
                case @"Gerrish Three-Four-Five Canon": {
                   // The preview passes a fixed value for each pattern (1.2, 0.50, 0.90, 1.28),
                   // not the typed measurement, so the preview does not change with the text box.
                   Gerrish345 draw = new Gerrish345();
                   draw.DrawGerrish345(1.2f, this.CreateGraphics(), e);
                   pnlHood.Left = 50;
                    break;
                }
                case "Gerrish 2-7 Arab Canon": {
                    ArabCanon2_7 draw = new ArabCanon2_7();
                    draw.DrawArabCanon27(.50f, this.CreateGraphics(), e);
                    pnlHood.Left = 50;
                    break;
                }
                case "Gerrish Seven-Plus-Four Canon (Narrow Beak)":
                case "Gerrish Seven-Plus-Four Canon (Wide Beak)": {
                    GerrishSevenPlusFour draw = new GerrishSevenPlusFour();
                    draw.DrawGerrishSevenPlusFour(.90f, this.CreateGraphics(), e);
                    pnlHood.Left = 35;
                    break;
                }
                default: {
                    Slijpers draw = new Slijpers();
                    // 1.28 is real distance measured from picture
                    draw.DrawSlijpers( 1.28f, this.CreateGraphics(), e );
                    pnlHood.Left = 11;
                    break;
                }
            }
        }

        /// <summary>
        /// ReadSettings must run first, because every line below reads the values it loads.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e) {
            GlobalCode.ReadSettings();
            if (GlobalCode.units == GlobalCode.Units.inches) {
                mnuSettingsUnitsInches.Checked = true;
            } else { 
                mnuSettingsUnitsMillimeters.Checked = true;
            }
            mnuSettingsCalibrationShowCalibrationInstructions.Checked = GlobalCode.ShowCalibrationScreen;
            if (GlobalCode.ShowCalibrationScreen) {
                // PerformClick opens the instructions dialog at startup through its Click handler.
                mnuSettingsCalibrationShowCalibrationInstructions.PerformClick();
            }

            cboPatterns.Items.Add("Slijper's Canon");
            cboPatterns.Items.Add("Gerrish Three-Four-Five Canon");
            cboPatterns.Items.Add("Gerrish Seven-Plus-Four Canon (Narrow Beak)");
            cboPatterns.Items.Add("Gerrish Seven-Plus-Four Canon (Wide Beak)");
            cboPatterns.Items.Add("Gerrish 2-7 Arab Canon");
            // Choosing an item raises SelectedIndexChanged, which saves the pattern again and
            // redraws. A saved name not in the list gives -1, so no item is selected and the
            // preview uses the default branch.
            cboPatterns.SelectedIndex = cboPatterns.FindStringExact(GlobalCode.Pattern);

            // Positions of 0 or less are ignored, so the form keeps the position Windows gave it.
            if (GlobalCode.FormLeft > 0) this.Left = GlobalCode.FormLeft;
            if ( GlobalCode.FormTop > 0 ) this.Top = GlobalCode.FormTop;
        }

        private void PreviewPattern(object sender, EventArgs e) {
            pnlHood.Refresh();
        }

        /// <summary>
        /// The two unit items act as a pair: checking one unchecks the other before the choice is
        /// saved.
        /// </summary>
        private void mnuSettingsUnitsInches_Click(object sender, EventArgs e) {
            mnuSettingsUnitsInches.Checked = true;
            mnuSettingsUnitsMillimeters.Checked = false;
            GlobalCode.WriteSettings("units", "inches");
            GlobalCode.units = GlobalCode.Units.inches;
        }

        private void mnuSettingsUnitsMillimeters_Click(object sender, EventArgs e) {
            mnuSettingsUnitsInches.Checked = false;
            mnuSettingsUnitsMillimeters.Checked = true;
            GlobalCode.WriteSettings("units", "millimeters");
            GlobalCode.units = GlobalCode.Units.millimeters;
        }

        private void mnuSettingsCalibrationCalibrate_Click(object sender, EventArgs e) {
            frmCalibration frmForm = new frmCalibration();
            frmForm.CalibrationValue = GlobalCode.Calibration;
            // The calibration is saved only when the dialog returns OK; on cancel the value stays
            // the same.
            if (frmForm.ShowDialog() == DialogResult.OK) {
                GlobalCode.Calibration = frmForm.CalibrationValue;
                GlobalCode.WriteSettings("calibration", GlobalCode.Calibration.ToString());
            }
            frmForm.Dispose();
            this.Invalidate();
        }

        private void mnuSettingsCalibrationShowCalibrationInstructions_Click(object sender, EventArgs e) {
            frmCalibrationInstructions frmForm = new frmCalibrationInstructions();
            frmForm.ShowDialog();
            frmForm.Dispose();
            // GlobalCode.ShowCalibrationScreen is read again after the dialog closes, so the check
            // mark shows the value it holds at that point.
            mnuSettingsCalibrationShowCalibrationInstructions.Checked = GlobalCode.ShowCalibrationScreen;
            // for some reason it's not redrawing the form - redraw
            this.Invalidate();
        }

        private void mnuLookupsFractionsEquivalent_Click(object sender, EventArgs e) {
            frmFractionLookup frmForm = new frmFractionLookup();
            if (frmForm.ShowDialog() == DialogResult.OK && frmForm.DecimalFromFraction != "") {
                // The whole-number part is kept and any fraction after the point is removed before
                // the lookup value is appended; for example, "3.25" becomes "3".
                if (txtMeasurement.Text.IndexOf(".") > -1) {
                    txtMeasurement.Text = txtMeasurement.Text.Substring(0, txtMeasurement.Text.IndexOf("."));
                }
                txtMeasurement.Text += frmForm.DecimalFromFraction;
            }
            frmForm.Dispose();
        }

        private void mnuHelpAbout_Click(object sender, EventArgs e) {
            frmAbout frm = new frmAbout();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void picHelp_Click(object sender, EventArgs e) {
            string msg = string.Empty;
            // Gerrish 3-4-5 show different form
            if ( Convert.ToString(cboPatterns.SelectedItem) == "Gerrish Three-Four-Five Canon" ) {
                frmMeasurement frm = new frmMeasurement();
                frm.ShowDialog();
                frm.Dispose();
            } else { 
                msg = "Enter the distance across the top of the head just behind the eyes.";
            }
            // The popup is placed at the help icon's position plus the form's position.
            Help.ShowPopup( this.picHelp, msg, new Point( picHelp.Left + this.Left,picHelp.Top + this.Top ));
        }
        void btnPrint_Click(object sender, EventArgs e) {
            // The Print button is enabled only when the text parses to more than 0, so this
            // conversion gets a number.
            sngDistance = Convert.ToSingle(txtMeasurement.Text);
            PrintDocument p = new PrintDocument();
            PrintPreviewDialog pd = new PrintPreviewDialog();
            // With OriginAtMargins, drawing coordinates start at the page margin rather than at
            // the paper's edge.
            p.OriginAtMargins = true;
            p.PrintPage += new PrintPageEventHandler(pd_PrintPage);
            pd.Document = p;
            pd.ShowDialog();
            pd.Close();
            pd.Dispose();
            p.Dispose();
        }

        float sngDistance;

        /// <summary>
        /// Runs once for each printed or previewed page. It chooses the same drawing class as
        /// pnlHood_Paint, but passes the typed measurement instead of a fixed preview value.
        /// </summary>
        void pd_PrintPage(object sender, PrintPageEventArgs e) {
            string patern = string.Empty;
            if ( cboPatterns.SelectedIndex > -1 )
                patern = cboPatterns.Items[cboPatterns.SelectedIndex].ToString();
            
            float distance = Convert.ToSingle( txtMeasurement.Text );
            switch (patern) {
                case "Gerrish Three-Four-Five Canon": {
                    Gerrish345 draw = new Gerrish345();
                    draw.DrawGerrish345(distance, this.CreateGraphics(), e);
                    pnlHood.Left = 50;
                    break;
                }
                case "Gerrish 2-7 Arab Canon": {
                    ArabCanon2_7 draw = new ArabCanon2_7();
                    draw.DrawArabCanon27(distance, this.CreateGraphics(), e);
                    // This branch sets the panel's Left to 0, while the preview sets it to 50 for
                    // the same pattern.
                    pnlHood.Left = 0;
                    break;
                }
                case "Gerrish Seven-Plus-Four Canon (Narrow Beak)":
                case "Gerrish Seven-Plus-Four Canon (Wide Beak)": {
                    GerrishSevenPlusFour draw = new GerrishSevenPlusFour();
                    draw.DrawGerrishSevenPlusFour(distance, this.CreateGraphics(), e);
                    pnlHood.Left = 35;
                    break;
                }
                default: {
                    Slijpers draw = new Slijpers();
                    draw.DrawSlijpers(distance, this.CreateGraphics(), e);
                    pnlHood.Left = 11;
                    break;
                }
            }
        }

        private void txtMeasurement_TextChanged( object sender, EventArgs e) {
            // The -1 start value covers empty text. A failed TryParse sets the value to 0, so "."
            // or "0.0" both keep Print disabled.
            decimal dValue = -1;
            if (!string.IsNullOrEmpty(txtMeasurement.Text))
                decimal.TryParse(txtMeasurement.Text, out dValue);

            btnPrint.Enabled = ( dValue > 0 );
        }

        private void cboPatterns_SelectedIndexChanged(object sender, EventArgs e) {
            // Each new choice is saved at once, the preview is redrawn, and focus returns to the
            // measurement box.
            string patern = cboPatterns.Items[cboPatterns.SelectedIndex].ToString();
            GlobalCode.WriteSettings("pattern", patern);
            GlobalCode.Pattern = patern;
            pnlHood.Refresh();
            txtMeasurement.Focus();
        }

        /// <summary>
        /// Saves the window position so that frmMain_Load can restore it on the next start.
        /// </summary>
        private void frmMain_FormClosing( object sender, FormClosingEventArgs e ) {
           GlobalCode.WriteSettings("formLeft", this.Left.ToString());
           GlobalCode.WriteSettings("formTop", this.Top.ToString());
        }
    }
}
