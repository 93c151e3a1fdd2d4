using System;
using System.Windows.Forms;

namespace HoodPatternGenerator {
    static class Program {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main() {
            // Must run before any form is created for visual styles to apply.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            new update().CheckForUpdates();
            Application.Run(new frmMain());
        }
    }
}
