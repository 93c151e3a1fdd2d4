/*
 * Checks the pattern list and which pattern the main window selects when it starts. A first start
 * without a settings file chooses Slijper's Canon, and a start with a saved pattern selects that
 * pattern.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace HoodPatternGenerator.Tests
{
    public class MainWindowTests : FormTest
    {
        [Fact]
        public void FirstStartListsThePatternsAndSelectsSlijpersCanon()
        {
            // With no settings file, the calibration instructions come up while the window opens.
            // This handler dismisses them, so it must be set before OpenMain.
            WhenShown<frmCalibrationInstructions>(f => Get<Button>(f, "btnOK").PerformClick());
            frmMain main = OpenMain();
            ComboBox patterns = Get<ComboBox>(main, "cboPatterns");
            Assert.Equal(new object[] {
                "Slijper's Canon",
                "Gerrish Three-Four-Five Canon",
                "Gerrish Seven-Plus-Four Canon (Narrow Beak)",
                "Gerrish Seven-Plus-Four Canon (Wide Beak)",
                "Gerrish 2-7 Arab Canon" }, patterns.Items.Cast<object>());
            // Slijper's Canon is chosen on a first start even though it is only the first of five
            // items.
            Assert.Equal("Slijper's Canon", patterns.SelectedItem);
        }

        [Fact]
        public void StartSelectsThePatternInTheSettings()
        {
            frmMain main = OpenMain("<pattern>Gerrish 2-7 Arab Canon</pattern>");
            Assert.Equal("Gerrish 2-7 Arab Canon", Get<ComboBox>(main, "cboPatterns").SelectedItem);
        }
    }
}
