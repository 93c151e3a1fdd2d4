using System;
using System.Windows.Forms;

namespace HoodPatternGenerator
{
    /// <summary>
    /// Defines the <see cref="frmCalibration" />
    /// </summary>
    public partial class frmCalibration : Form
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="frmCalibration"/> class.
        /// </summary>
        public frmCalibration()
        {

            // This call is required by the Windows Form Designer.
            InitializeComponent();

        }

        /// <summary>
        /// Gets or sets the CalibrationValue, the amount added to the screen DPI
        /// </summary>
        public int CalibrationValue
        {
            get { return Convert.ToInt32(numCalibration.Value); }
            set { numCalibration.Value = value; }
        }
    }
}
