/*
 * Checks the key filter and the Print button on the main window's measurement box. Swallowed
 * raises KeyPress directly and reports whether the box rejected the key.
 */
using System.Windows.Forms;
using Xunit;

namespace HoodPatternGenerator.Tests
{
    public class MeasurementTests : FormTest
    {
        static bool Swallowed(TextBox box, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            Raise(box, "OnKeyPress", e);
            // Handled set to true means the box dropped the key.
            return e.Handled;
        }

        [Fact]
        public void KeysLetThroughDigitsBackspaceAndOneDecimalPoint()
        {
            TextBox measurement = Get<TextBox>(OpenMain(""), "txtMeasurement");
            Assert.False(Swallowed(measurement, '7'));
            Assert.False(Swallowed(measurement, '\b'));
            Assert.True(Swallowed(measurement, 'a'));
            Assert.True(Swallowed(measurement, '-'));
            // A decimal point is accepted only while the text has none yet. With "2.5" already
            // typed, a second "." is swallowed.
            measurement.Text = "2";
            Assert.False(Swallowed(measurement, '.'));
            measurement.Text = "2.5";
            Assert.True(Swallowed(measurement, '.'));
        }

        [Fact]
        public void PrintIsEnabledOnlyForAValueAboveZero()
        {
            frmMain main = OpenMain("");
            TextBox measurement = Get<TextBox>(main, "txtMeasurement");
            Button print = Get<Button>(main, "btnPrint");
            Assert.False(print.Enabled);
            measurement.Text = "0.5";
            Assert.True(print.Enabled);
            measurement.Text = "0";
            Assert.False(print.Enabled);
            // Going back to a valid value first means each later assertion proves the button was
            // switched off again, not that it was left off.
            measurement.Text = "2.5";
            measurement.Text = "abc";
            Assert.False(print.Enabled);
            measurement.Text = "2.5";
            measurement.Text = "";
            Assert.False(print.Enabled);
        }
    }
}
