/*
 * Checks the main window's Settings menu. Choosing a unit checks only that item and updates both
 * GlobalCode and the settings file. The calibration dialog opens with the saved value and stores a
 * new one only on OK. Hiding the calibration instructions at startup is saved, clears the menu
 * check, and keeps them from showing on the next start.
 */
using System.Windows.Forms;
using Xunit;

namespace HoodPatternGenerator.Tests
{
    public class SettingsMenuTests : FormTest
    {
        [Fact]
        public void UnitsCheckOneItemSaveAndApplyTheChoice()
        {
            frmMain main = OpenMain("");
            ToolStripMenuItem inches = Get<ToolStripMenuItem>(main, "mnuSettingsUnitsInches");
            ToolStripMenuItem millimeters = Get<ToolStripMenuItem>(main, "mnuSettingsUnitsMillimeters");
            Assert.True(inches.Checked);
            millimeters.PerformClick();
            // Exactly one of the two unit items is checked after each click.
            Assert.Equal(new[] { false, true }, new[] { inches.Checked, millimeters.Checked });
            Assert.Equal("millimeters", Setting("units"));
            Assert.Equal(GlobalCode.Units.millimeters, GlobalCode.units);
            inches.PerformClick();
            Assert.Equal(new[] { true, false }, new[] { inches.Checked, millimeters.Checked });
            Assert.Equal("inches", Setting("units"));
            Assert.Equal(GlobalCode.Units.inches, GlobalCode.units);
        }

        [Fact]
        public void CalibrateSavesTheValueOnOkAndKeepsItOnCancel()
        {
            frmMain main = OpenMain("<calibration>6</calibration>");
            ToolStripMenuItem calibrate = Get<ToolStripMenuItem>(main, "mnuSettingsCalibrationCalibrate");
            int offered = 0;
            WhenShown<frmCalibration>(f =>
            {
                // The dialog is offered the calibration from the settings file (6), not FormTest's
                // default of 4.
                offered = f.CalibrationValue;
                f.CalibrationValue = -3;
                Get<Button>(f, "btnOK").PerformClick();
            });
            calibrate.PerformClick();
            Assert.Equal(6, offered);
            // OK stores the new value both in GlobalCode and in the file.
            Assert.Equal(-3, GlobalCode.Calibration);
            Assert.Equal("-3", Setting("calibration"));

            WhenShown<frmCalibration>(f =>
            {
                f.CalibrationValue = 9;
                // On Cancel the 9 typed into the dialog is thrown away, and −3 stays in memory and
                // on disk.
                Get<Button>(f, "btnCancel").PerformClick();
            });
            calibrate.PerformClick();
            Assert.Equal(-3, GlobalCode.Calibration);
            Assert.Equal("-3", Setting("calibration"));
        }

        [Fact]
        public void InstructionsShowAtStartUntilHidden()
        {
            // No settings file exists yet, so the instructions come up while the window opens. The
            // handler therefore has to be set up before OpenMain.
            WhenShown<frmCalibrationInstructions>(f =>
            {
                Get<CheckBox>(f, "chkHideAtStartup").Checked = true;
                Get<Button>(f, "btnOK").PerformClick();
            });
            frmMain main = OpenMain();
            Assert.Equal("false", Setting("showcalibrationinstructions"));
            Assert.False(Get<ToolStripMenuItem>(main, "mnuSettingsCalibrationShowCalibrationInstructions").Checked);
            main.Close();

            bool shown = false;
            WhenShown<frmCalibrationInstructions>(f => { shown = true; f.Close(); });
            OpenMain();
            // This gives the timer a chance to find the instructions on the second start. Shown
            // stays false because the saved setting now hides them.
            Application.DoEvents();
            Assert.False(shown);
        }
    }
}
