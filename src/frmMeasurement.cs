using System.Windows.Forms;

namespace HoodPatternGenerator
{
    /// <summary>
    /// Defines the <see cref="frmMeasurement" />
    /// </summary>
    public partial class frmMeasurement : Form
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="frmMeasurement"/> class.
        /// </summary>
        public frmMeasurement()
        {

            // This call is required by the Windows Form Designer.
            InitializeComponent();

        }
    }
}
