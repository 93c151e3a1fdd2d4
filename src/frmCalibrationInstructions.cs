using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace HoodPatternGenerator
{
    /// <summary>
    /// Defines the <see cref="frmCalibrationInstructions" />
    /// </summary>
    public partial class frmCalibrationInstructions : Form
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="frmCalibrationInstructions"/> class.
        /// </summary>
        public frmCalibrationInstructions()
        {

            // This call is required by the Windows Form Designer.
            InitializeComponent();

        }

        /// <summary>
        /// The CalibrationInstructions_Load
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/></param>
        /// <param name="e">The e<see cref="EventArgs"/></param>
        private void CalibrationInstructions_Load(object sender, EventArgs e)
        {
            //A few lines of text
            StringBuilder sbo = new StringBuilder();
            // These steps name the Print button, Print Preview and the Calibration menu, so the
            // wording must follow any change to those.
            sbo.AppendLine("Due to some variations in print drivers there may be a need to");
            sbo.AppendLine("do some calibrations to accurately print your hood pattern.");
            sbo.AppendLine("");
            sbo.AppendLine("In order to calibrate, enter an easy to measure size in the");
            sbo.AppendLine("measurement text box and click the Print button. From the Print");
            sbo.AppendLine("Preview screen click on the Print icon. This will print out a");
            sbo.AppendLine("pattern. In the center of the pattern will be a line with the");
            sbo.AppendLine("size printed above it. Measure this line. It should match the");
            sbo.AppendLine("measurement you entered in the text box. If they don’t match,");
            sbo.AppendLine("go to the Setting menu and select Calibration and then Calibrate.");
            sbo.AppendLine("If the line is short, increase the value. If the line is long,");
            sbo.AppendLine("decrease the value. Click the OK button to dismiss the Calibration");
            sbo.AppendLine("screen and try printing another test pattern. Repeat as needed.");
            sbo.AppendLine("");
            sbo.AppendLine("After the initial calibration you shouldn’t need to recalibrate");
            sbo.AppendLine("unless you decide to use a different printer.");

            // label1 has AutoSize on, so it grows to fit these lines.
            label1.Text = sbo.ToString();
            // The box is the inverse of ShowCalibrationScreen: checked means hide.
            chkHideAtStartup.Checked = !HoodPatternGenerator.GlobalCode.ShowCalibrationScreen;
        }

        /// <summary>
        /// The btnOK_Click
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/></param>
        /// <param name="e">The e<see cref="EventArgs"/></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            //if the checkbox is checked dont show at startup
            //if unchecked we do want to show at startup
            if (!chkHideAtStartup.Checked)
            {
                // Both the stored setting and the in-memory flag are updated, so this session and
                // the next start agree. The value is stored as the text true or false. Only this
                // handler writes it, so closing the form another way leaves it unchanged.
                GlobalCode.WriteSettings("showcalibrationinstructions", "true");
                HoodPatternGenerator.GlobalCode.ShowCalibrationScreen = true;
            }
            else
            {
                GlobalCode.WriteSettings("showcalibrationinstructions", "false");
                HoodPatternGenerator.GlobalCode.ShowCalibrationScreen = false;
            }

            this.Close();
        }
    }
}
