/*
 * Checks when the main window's help picture opens the measurement example. It must open for the
 * Three-Four-Five pattern and stay closed for other patterns or an unknown one. It also checks
 * that the About box shows its picture and that its example link opens the same example.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace HoodPatternGenerator.Tests
{
    public class HelpTests : FormTest
    {
        [Fact]
        public void HelpIconShowsTheMeasurementExampleOnlyForTheThreeFourFivePattern()
        {
            frmMain main = OpenMain("<pattern>Gerrish Three-Four-Five Canon</pattern>");
            PictureBox help = Get<PictureBox>(main, "picHelp");
            bool opened = false;
            WhenShown<frmMeasurement>(f => { opened = true; Get<Button>(f, "btnOK").PerformClick(); });
            Raise(help, "OnClick", EventArgs.Empty);
            Assert.True(opened);

            // Switching the combo box to another pattern must stop the help picture from opening
            // the example.
            Get<ComboBox>(main, "cboPatterns").SelectedItem = "Slijper's Canon";
            opened = false;
            WhenShown<frmMeasurement>(f => { opened = true; f.Close(); });
            Raise(help, "OnClick", EventArgs.Empty);
            // One round of message processing gives the 50 ms timer a chance to find a dialog. If
            // none appeared, opened stays false and the main window is the only open form.
            Application.DoEvents();
            Assert.False(opened);
            Assert.Single(Application.OpenForms.Cast<Form>());
        }

        [Fact]
        public void HelpIconWithNoPatternSelectedOpensNoExample()
        {
            // The stored pattern name is not in the list, so the help picture has no pattern to
            // show an example for.
            frmMain main = OpenMain("<pattern>Unknown Canon</pattern>");
            bool opened = false;
            WhenShown<frmMeasurement>(f => { opened = true; f.Close(); });
            Raise(Get<PictureBox>(main, "picHelp"), "OnClick", EventArgs.Empty);
            Application.DoEvents();
            Assert.False(opened);
        }

        [Fact]
        public void AboutShowsItsPictureAndItsExampleLinkOpensTheMeasurementExample()
        {
            frmMain main = OpenMain("");
            bool pictured = false, opened = false;
            // This runs inside the About box's modal loop. The measurement handler is therefore
            // set up there, before the link click opens that second dialog.
            WhenShown<frmAbout>(about =>
            {
                pictured = Get<PictureBox>(about, "logoPictureBox").Image != null;
                WhenShown<frmMeasurement>(f => { opened = true; Get<Button>(f, "btnOK").PerformClick(); });
                LinkLabel example = Get<LinkLabel>(about, "lnkExample");
                // The link is raised with its first link, as a user click on it would be.
                Raise(example, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(example.Links[0]));
                Get<Button>(about, "okButton").PerformClick();
            });
            Get<ToolStripMenuItem>(main, "mnuHelpAbout").PerformClick();
            Assert.True(pictured);
            Assert.True(opened);
        }
    }
}
