/*
 * Checks the fraction lookup dialog opened from the main window's menu. With quarter accuracy it
 * must list the three quarter fractions, and OK must put the chosen fraction in place of the
 * measurement's decimals. Cancel must leave the measurement as it was.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace HoodPatternGenerator.Tests
{
    public class FractionLookupTests : FormTest
    {
        [Fact]
        public void QuartersListThreeRowsAndTheOneChosenWithOKReplacesTheDecimals()
        {
            // The settings file sets quarter accuracy, so the dialog has exactly three rows to
            // offer.
            frmMain main = OpenMain("<fractionaccuracy>quarter</fractionaccuracy>");
            TextBox measurement = Get<TextBox>(main, "txtMeasurement");
            measurement.Text = "2.3";
            string[] listed = null;
            // The handler is set up before the menu click because the dialog is modal. The click
            // does not return until the handler has closed the dialog.
            WhenShown<frmFractionLookup>(f =>
            {
                ListView list = Get<ListView>(f, "listView1");
                listed = list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                // Selecting the row does not raise the list's Click, so it is raised by hand. Item
                // 1 is "1/2", so 2.3 keeps its whole part and becomes 2.5.
                list.Items[1].Selected = true;
                Raise(list, "OnClick", System.EventArgs.Empty);
                Get<Button>(f, "btnOK").PerformClick();
            });
            Get<ToolStripMenuItem>(main, "mnuLookupsFractionsEquivalent").PerformClick();
            Assert.Equal(new[] { "1/4", "1/2", "3/4" }, listed);
            Assert.Equal("2.5", measurement.Text);

            // Picking "3/4" and then cancelling must leave "2.5" unchanged.
            WhenShown<frmFractionLookup>(f =>
            {
                ListView list = Get<ListView>(f, "listView1");
                list.Items[2].Selected = true;
                Raise(list, "OnClick", System.EventArgs.Empty);
                Get<Button>(f, "btnCancel").PerformClick();
            });
            Get<ToolStripMenuItem>(main, "mnuLookupsFractionsEquivalent").PerformClick();
            Assert.Equal("2.5", measurement.Text);
        }
    }
}
