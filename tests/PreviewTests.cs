/*
 * Checks that picking each pattern redraws the main window's preview panel and saves the pattern
 * to the settings file. The panel is captured into a bitmap and compared pixel by pixel with the
 * pattern's own drawing call. That call is made on a blank image cleared to the panel's background
 * colour, at the pattern's fixed preview size.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace HoodPatternGenerator.Tests
{
    public class PreviewTests : FormTest
    {
        [Fact]
        public void ChoosingAPatternRedrawsThePreviewWithItAndSavesTheChoice()
        {
            frmMain main = OpenMain("");
            ComboBox patterns = Get<ComboBox>(main, "cboPatterns");
            Panel preview = Get<Panel>(main, "pnlHood");
            // The sizes are the fixed preview sizes of each pattern.
            Dictionary<string, Action<PaintEventArgs>> drawings = new Dictionary<string, Action<PaintEventArgs>>
            {
                { "Gerrish Three-Four-Five Canon", e => new Gerrish345().DrawGerrish345(1.2f, main.CreateGraphics(), e) },
                { "Gerrish Seven-Plus-Four Canon (Narrow Beak)", e => new GerrishSevenPlusFour().DrawGerrishSevenPlusFour(.9f, main.CreateGraphics(), e) },
                { "Gerrish Seven-Plus-Four Canon (Wide Beak)", e => new GerrishSevenPlusFour().DrawGerrishSevenPlusFour(.9f, main.CreateGraphics(), e) },
                { "Gerrish 2-7 Arab Canon", e => new ArabCanon2_7().DrawArabCanon27(.5f, main.CreateGraphics(), e) },
                { "Slijper's Canon", e => new Slijpers().DrawSlijpers(1.28f, main.CreateGraphics(), e) },
            };
            List<int[]> shown = new List<int[]>();
            foreach (KeyValuePair<string, Action<PaintEventArgs>> pattern in drawings)
            {
                patterns.SelectedItem = pattern.Key;
                // The choice is written to the settings file as soon as the selection changes.
                Assert.Equal(pattern.Key, Setting("pattern"));
                Bitmap drawn = new Bitmap(preview.Width, preview.Height);
                // This captures what the panel actually shows after the selection changes.
                preview.DrawToBitmap(drawn, new Rectangle(Point.Empty, drawn.Size));
                Bitmap expected = new Bitmap(preview.Width, preview.Height);
                using (Graphics g = Graphics.FromImage(expected))
                {
                    // Clearing to the panel's BackColor first matches the background that
                    // DrawToBitmap captures. Only then can the drawing's pixels be compared one
                    // for one.
                    g.Clear(preview.BackColor);
                    pattern.Value(new PaintEventArgs(g, new Rectangle(Point.Empty, expected.Size)));
                }
                int[] pixels = Pixels(drawn);
                Assert.Equal(Pixels(expected), pixels);
                // Each preview must differ from every one shown before it. This is what proves the
                // panel really redrew and did not keep the earlier picture.
                Assert.All(shown, other => Assert.NotEqual(other, pixels));
                shown.Add(pixels);
            }
        }
    }
}
