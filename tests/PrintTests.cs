/*
 * Renders the main window's print page onto a white 850 by 1100 bitmap by calling its private
 * PrintPage handler through reflection. The tests then check that the page holds the pattern and a
 * scale line. They find that line as an exact-length horizontal run of non-white pixels and check
 * that its label is drawn centred just above it.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace HoodPatternGenerator.Tests
{
    public class PrintTests : FormTest
    {
        static Bitmap Page(Action<PrintPageEventArgs> print)
        {
            Bitmap page = new Bitmap(850, 1100);
            using (Graphics g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                Rectangle bounds = new Rectangle(Point.Empty, page.Size);
                // The bitmap bounds serve as both margin and page bounds, and no page settings are
                // passed.
                print(new PrintPageEventArgs(g, bounds, bounds, null));
            }
            return page;
        }

        /// <summary>Prints the main window's page, as btnPrint_Click's document does, onto a bitmap.</summary>
        static Bitmap PrintPage(frmMain main, string measurement)
        {
            Get<TextBox>(main, "txtMeasurement").Text = measurement;
            MethodInfo printPage = typeof(frmMain).GetMethod("pd_PrintPage", BindingFlags.NonPublic | BindingFlags.Instance);
            // The sender is passed as null, so the handler must work without its print document.
            return Page(e => printPage.Invoke(main, new object[] { null, e }));
        }

        /// <summary>The left end of a horizontal line of exactly the given length in pixels.</summary>
        static Point FindLine(Bitmap page, int length)
        {
            int[] pixels = Pixels(page);
            int white = Color.White.ToArgb();
            for (int y = 0; y < page.Height; y++)
            {
                int run = 0;
                // The loop runs one step past the right edge so that a run touching the edge is
                // still measured. Longer runs never match, because a run is only compared when a
                // white pixel or the edge ends it.
                for (int x = 0; x <= page.Width; x++)
                {
                    if (x < page.Width && pixels[y * page.Width + x] != white)
                        run++;
                    else if (run == length)
                        return new Point(x - run, y);
                    else
                        run = 0;
                }
            }
            throw new Xunit.Sdk.XunitException("No line of " + length + " pixels on the page.");
        }

        /// <summary>Checks that the label is drawn centred on the line, just above it.</summary>
        static void AssertLabel(Bitmap page, Point line, int length, string label)
        {
            Rectangle place = Rectangle.Empty;
            Bitmap expected = Page(e =>
            {
                Font font = new Font("Arial", 10, FontStyle.Regular, GraphicsUnit.Point);
                SizeF size = e.Graphics.MeasureString(label, font);
                int width = Convert.ToInt32(size.Width), height = Convert.ToInt32(size.Height);
                // The label's rectangle is centred on the line and sits its own height above it.
                // For a 200 pixel line and a 60 pixel wide label, the left edge is line.X + 100 −
                // 30.
                place = new Rectangle(line.X + length / 2 - width / 2, line.Y - height, width, height);
                e.Graphics.DrawString(label, font, Brushes.Black, place);
            });
            int[] want = Pixels(expected), got = Pixels(page);
            // Only the label's rectangle is compared, so the rest of the page does not affect this
            // check.
            for (int y = place.Top; y < place.Bottom; y++)
                for (int x = place.Left; x < place.Right; x++)
                    Assert.Equal(want[y * page.Width + x], got[y * page.Width + x]);
        }

        [Fact]
        public void PageHoldsTheChosenPatternAndAScaleLineOfTheMeasurementInInches()
        {
            frmMain main = OpenMain("<pattern>Gerrish Three-Four-Five Canon</pattern>");
            Bitmap page = PrintPage(main, "2");
            // The whole printed page must be pixel-identical to what Gerrish345 draws at size 2 on
            // a blank page of the same size.
            Assert.Equal(Pixels(Page(e => new Gerrish345().DrawGerrish345(2, main.CreateGraphics(), e))), Pixels(page));
            // The calibration from FormTest (4) is added to the screen DPI. At 96 DPI, 2 inches
            // gives 2 × 100 = 200 pixels, and the drawn line covers 201 pixels.
            int length = Convert.ToInt32(2 * (main.CreateGraphics().DpiY + 4));
            AssertLabel(page, FindLine(page, length + 1), length, "2 inches");
        }

        [Fact]
        public void MillimetersDrawALine25Point4TimesShorterLabelledInMillimeters()
        {
            frmMain main = OpenMain("<pattern>Gerrish Three-Four-Five Canon</pattern><units>millimeters</units>");
            Bitmap page = PrintPage(main, "50.8");
            // 50.8 millimeters divided by 25.4 is 2 inches, so the line has the same length as in
            // the inches test. Only the label changes.
            int length = Convert.ToInt32(2 * (main.CreateGraphics().DpiY + 4));
            AssertLabel(page, FindLine(page, length + 1), length, "50.8 millimeters");
        }
    }
}
