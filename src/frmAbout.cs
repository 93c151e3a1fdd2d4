using System;
using System.Windows.Forms;
using System.Drawing;

namespace HoodPatternGenerator
{
    /// <summary>
    /// Defines the <see cref="frmAbout" />
    /// </summary>
    partial class frmAbout : Form
    {
        #region VARIABLES

        /// <summary>
        /// Defines the bg
        /// </summary>
        private Color bg = Color.FromArgb(236, 233, 216);

        #endregion

        #region METHODS

        /// <summary>
        /// Initializes a new instance of the <see cref="frmAbout"/> class.
        /// </summary>
        public frmAbout()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The okButton_Click
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/></param>
        /// <param name="e">The e<see cref="EventArgs"/></param>
        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The About_Load
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/></param>
        /// <param name="e">The e<see cref="EventArgs"/></param>
        private void About_Load(object sender, EventArgs e)
        {
            //set the colors so they match the tool bar form
            this.BackColor = bg;
            // lblTitle is ButtonFace in the designer. Both it and the form are set to bg at load
            // so they match.
            lblTitle.BackColor = bg;
        }

        /// <summary>
        /// The lnkExample_LinkClicked
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/></param>
        /// <param name="e">The e<see cref="LinkLabelLinkClickedEventArgs"/></param>
        private void lnkExample_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A form shown with ShowDialog is kept after it closes, so it is disposed explicitly
            // once the dialog returns.
            frmMeasurement f = new frmMeasurement();
            //show the form
            f.ShowDialog();
            f.Dispose();
            // Focus goes back to OK after the modal dialog.
            this.okButton.Focus();
        }

        #endregion
    }
}
