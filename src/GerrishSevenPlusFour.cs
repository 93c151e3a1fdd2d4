/*
 * Draws one hood pattern outline onto the Graphics taken from a paint or print-page event, scaled
 * from a single measurement. The method first picks the drawing surface from the event args, then
 * turns the measurement into device units using the DPI of the separate Graphics g plus a global
 * calibration offset. Every arc and line hangs from a small grid of X and Y positions derived from
 * that size. A pattern name containing "wide" selects wider marker lines and different inner arcs.
 * When printing, the pattern is shrunk to three quarters and a labelled line of the full
 * measurement length is added for checking calibration.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

namespace HoodPatternGenerator
{
    /// <summary>
    /// Defines the <see cref="GerrishSevenPlusFour" />
    /// </summary>
    public class GerrishSevenPlusFour
    {

        /// <summary>
        /// The DrawGerrishSevenPlusFour
        /// </summary>
        /// <param name="_size">The _size<see cref="float"/></param>
        /// <param name="g">The g<see cref="Graphics"/></param>
        /// <param name="ee">The ee<see cref="EventArgs"/></param>
        public void DrawGerrishSevenPlusFour(float _size, Graphics g, EventArgs ee)
        {

            //Graphics is set by either a painteventargs or a printingpageeventargs
            Graphics gra = null;
            bool isPrinting = false;
            bool isWide = false;

            // ToLower makes the match case-insensitive, and "wide" may appear anywhere in the
            // pattern name.
            if (GlobalCode.Pattern.ToLower().Contains("wide"))
                isWide = true;
            //Graphics comes from either a PaintEventArgs or a PrintPageEventArgs
            switch (ee.GetType().ToString())
            {
                case "System.Windows.Forms.PaintEventArgs":
                    {
                        //System.Windows.Forms.PaintEventArgs
                        PaintEventArgs peaPaintingargs = (PaintEventArgs)ee;
                        gra = peaPaintingargs.Graphics;
                        break;
                    }

                case "System.Drawing.Printing.PrintPageEventArgs":
                    {
                        //System.Drawing.Printing.PrintPageEventArgs
                        PrintPageEventArgs ppeaPrintingargs = (PrintPageEventArgs)ee;
                        gra = ppeaPrintingargs.Graphics;
                        isPrinting = true;
                        break;
                    }

                default:
                    return;
            }

            if (gra == null) return;

            //
            //Actual code used to draw pattern begins here
            //

            //Get screen resolution
            int iDPI = Convert.ToInt32(g.DpiY);
            // g is disposed here, after its DpiY has been read, so the caller must not use g after
            // this call.
            g.Dispose();

            //add calibration factor
            float f = iDPI + GlobalCode.Calibration;

            // With a measurement of 7, DpiY 96 and calibration 0, f is 96 and size is 672 device
            // units.
            int size = Convert.ToInt32(_size * f);

            if (isPrinting)
            {
                // Only the print path converts millimeters to inches: 180 mm / 25.4 is about 7.09,
                // times 96 gives 680. On screen a millimeter value is multiplied directly.
                if (GlobalCode.units == GlobalCode.Units.millimeters)
                    size = Convert.ToInt32(Convert.ToSingle(_size / 25.4) * f);
                // The printed pattern is drawn at 75%, so 672 becomes 504.
                size = Convert.ToInt32(size * .75);
            }

            //pattern pen
            Pen p = new Pen(Color.Black);

            //horizontal positions
            int leftX = 0;
            // X positions sit at 0, 0.5, 1.5, 2.5 and 3 times size, so centerX is the axis of
            // symmetry; for size 504 they are 0, 252, 756, 1260 and 1512.
            int innerLeftX = Convert.ToInt32(size * 0.5d);
            int centerX = Convert.ToInt32(size * 1.5d);
            int innerRightX = Convert.ToInt32(size * 2.5d);
            int rightX = size * 3;

            //vertical positions
            int topY = Convert.ToInt32(size * 0.55d);
            // Vertical positions are offsets below topY; for size 504, topY 277 gives earY 1033,
            // lipY 1411 and baseY 1537.
            int earY = Convert.ToInt32(size * 1.5d) + topY;
            int lipY = Convert.ToInt32(size * 2.25d) + topY;
            int baseY = Convert.ToInt32(size * 2.5d) + topY;

            Point start = new Point();
            Point end = new Point();
            Rectangle dimensions;
            int cx;

            //crown circle
            start.X = centerX;
            start.Y = topY;
            cx = Convert.ToInt32(size * 1.5d);
            // Each rectangle is the bounding square of a circle of radius cx centred on start;
            // DrawArc angles are degrees measured clockwise from the positive X axis.
            dimensions = new Rectangle(start.X - cx, start.Y - cx, cx * 2, cx * 2);
            // The two crown arcs mirror each other about the vertical: 341 to 69 degrees, and 111
            // to 199 degrees.
            gra.DrawArc(p, dimensions, 341, 88);
            gra.DrawArc(p, dimensions, 111, 88);

            //side circles
            start.X = leftX;
            start.Y = earY;
            end.X = rightX;
            end.Y = earY;
            cx = size * 2;
            dimensions = new Rectangle(start.X - cx, start.Y - cx, cx * 2, cx * 2);
            // Both side circles have a radius of twice size and are centred on the outer edges at
            // ear height; 272–319 on the left mirrors 221–268 on the right.
            gra.DrawArc(p, dimensions, 272, 47);
            dimensions = new Rectangle(end.X - cx, end.Y - cx, cx * 2, cx * 2);
            gra.DrawArc(p, dimensions, 221, 47);

            //lip circle
            start.X = centerX;
            start.Y = lipY;
            cx = size;
            dimensions = new Rectangle(start.X - cx, start.Y - cx, cx * 2, cx * 2);
            gra.DrawArc(p, dimensions, 303, 72);
            gra.DrawArc(p, dimensions, 165, 72);

            //base line
            start.X = centerX - Convert.ToInt32(size * 0.95d);
            start.Y = baseY;
            end.X = centerX + Convert.ToInt32(size * 0.95d);
            end.Y = baseY;
            gra.DrawLine(p, start, end);

            // Wide and narrow differ only in the ear and lip line half-widths and in the inner arc
            // radius and sweep.
            if (isWide)
            {
                //ear line
                start.X = centerX - Convert.ToInt32(size * 0.2d);
                start.Y = earY;
                end.X = centerX + Convert.ToInt32(size * 0.2d);
                end.Y = earY;
                gra.DrawLine(p, start, end);

                //lip line
                start.X = centerX - Convert.ToInt32(size * 0.7d);
                start.Y = lipY;
                end.X = centerX + Convert.ToInt32(size * 0.7d);
                end.Y = lipY;
                gra.DrawLine(p, start, end);

                //inner circles
                start.X = innerLeftX;
                start.Y = earY;
                end.X = innerRightX;
                end.Y = earY;
                cx = Convert.ToInt32(size * 0.8d);
                dimensions = new Rectangle(start.X - cx, start.Y - cx, cx * 2, cx * 2);
                // The inner arcs are mirrored pairs: 0–68 from the left centre and 112–180 from
                // the right.
                gra.DrawArc(p, dimensions, 0, 68);
                dimensions = new Rectangle(end.X - cx, end.Y - cx, cx * 2, cx * 2);
                gra.DrawArc(p, dimensions, 112, 68);
            }
            else
            {
                //ear line
                start.X = centerX - Convert.ToInt32(size * 0.15d);
                start.Y = earY;
                end.X = centerX + Convert.ToInt32(size * 0.15d);
                end.Y = earY;
                gra.DrawLine(p, start, end);

                //lip line
                start.X = centerX - Convert.ToInt32(size * 0.6d);
                start.Y = lipY;
                end.X = centerX + Convert.ToInt32(size * 0.6d);
                end.Y = lipY;
                gra.DrawLine(p, start, end);

                //inner circles
                start.X = innerLeftX;
                start.Y = earY;
                end.X = innerRightX;
                end.Y = earY;
                cx = Convert.ToInt32(size * 0.85d);
                dimensions = new Rectangle(start.X - cx, start.Y - cx, cx * 2, cx * 2);
                gra.DrawArc(p, dimensions, 0, 62);
                dimensions = new Rectangle(end.X - cx, end.Y - cx, cx * 2, cx * 2);
                gra.DrawArc(p, dimensions, 118, 62);
            }

            //add another inch measurement
            if (isPrinting)
            {
                Point l1 = new Point();
                Point r1 = new Point();
                //undo the print scaling for the measurement line
                size = Convert.ToInt32(size * 1.3333333333333333d);

                l1.X = centerX - Convert.ToInt32(size * 0.5d);
                r1.X = l1.X + size;
                // Y uses the restored size, so 672 places the line at 840.
                l1.Y = Convert.ToInt32(size * 1.25);
                r1.Y = l1.Y;

                gra.DrawLine(p, l1, r1);
                // Millimeter values are always labelled "millimeters"; only an exact value of 1
                // gets the singular "inch".
                string sourceMeasurement = _size.ToString() + " ";
                if (GlobalCode.units == GlobalCode.Units.millimeters)
                    sourceMeasurement += "millimeters";
                else if (_size == 1)
                    sourceMeasurement += "inch";
                else
                    sourceMeasurement += "inches";
                Font fntBigger = new Font("Arial", 10, FontStyle.Regular,
                    GraphicsUnit.Point);
                int textwidth = Convert.ToInt32(gra.MeasureString(sourceMeasurement, fntBigger).Width);
                int textheight = Convert.ToInt32(gra.MeasureString(sourceMeasurement, fntBigger).Height);
                // The label box is centred on centerX and sits directly above the measurement
                // line.
                Rectangle rectTemp = new Rectangle(centerX - textwidth / 2, r1.Y - textheight, textwidth, textheight);
                gra.DrawString(sourceMeasurement, fntBigger, Brushes.Black, rectTemp);
                fntBigger.Dispose();
            }
            //clean up
            p.Dispose();
        }
    }
}
