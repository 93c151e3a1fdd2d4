using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

namespace HoodPatternGenerator
{
    /// <summary>
    /// Defines the <see cref="Gerrish345" />
    /// </summary>
    public class Gerrish345
    {
        /// <summary>
        /// The DrawGerrish345
        /// </summary>
        /// <param name="_size">The _size<see cref="float"/></param>
        /// <param name="g">The g<see cref="Graphics"/></param>
        /// <param name="ee">The ee<see cref="EventArgs"/></param>
        public void DrawGerrish345(float _size, Graphics g, EventArgs ee)
        {

            //Graphics is set by either a painteventargs or a printingpageeventargs
            Graphics gra = null;
            // Set only for a PrintPageEventArgs. It turns on the millimetre conversion and the
            // labelled reference line.
            bool isPrinting = false;

            //Graphics comes from either a PaintEventArgs or a PrintPageEventArgs
            switch (ee.GetType().ToString())
            {
                // The match is on the exact runtime type name, so a subclass of either event args
                // type falls to default and draws nothing.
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

                // Returning here, or on a null Graphics below, leaves g undisposed. g is disposed
                // only once drawing goes ahead.
                default:
                    return;
            }

            if (gra == null) return;

            //
            //Actual code used to draw pattern begins here
            //

            //Get screen resolution
            int iDPI = Convert.ToInt32(g.DpiY);
            // g is disposed here, so the caller must not use it after this call. The resolution
            // always comes from g, even when gra is the printer's Graphics.
            g.Dispose();

            //add calibration factor
            float f = iDPI + GlobalCode.Calibration;

            // This is the whole measurement in pixels: _size 2, DpiY 96 and Calibration 0 give
            // 192. Calibration is added to the DPI, so it shifts pixels per unit rather than the
            // total.
            int size = Convert.ToInt32(_size * f);

            if (isPrinting)
            {
                // Millimetres are converted only when printing; on screen _size is scaled as if it
                // were inches. For example, 50.8 mm at f 96 gives 192.
                if (GlobalCode.units == GlobalCode.Units.millimeters)
                    size = Convert.ToInt32(Convert.ToSingle(_size / 25.4) * f);
            }

            //an ear radius A
            Point arA = new Point();
            //an ear radius B
            Point arB = new Point();
            //crown center
            Point crown = new Point();
            //ear radius right arc center
            Point erAear = new Point();
            //ear radius left arc center
            Point erBear = new Point();
            //right side ear center
            Point seAear = new Point();
            //left side ear center
            Point seBear = new Point();
            //right side/brow arc radius
            Point brAradius = new Point();
            //left side/brow arc radius
            Point brBradius = new Point();

            //arA
            arA.X = size;
            // Every point is a multiple of size from the origin, so the whole pattern scales
            // linearly. With size 96, arA is (96, 62).
            arA.Y = Convert.ToInt32(size * 0.65);

            //arB
            arB.X = size;
            // With size 96, arB.Y is 168 + 62 = 230.
            arB.Y = Convert.ToInt32(size * 1.75) + arA.Y;

            //erAear
            erAear.X = 0;
            erAear.Y = arA.Y;

            //erBear
            erBear.X = erAear.X;
            erBear.Y = arB.Y;

            //seAear
            seAear.X = size * 2;
            seAear.Y = arA.Y;

            //seBear
            seBear.X = seAear.X;
            seBear.Y = arB.Y;

            //crown
            crown.X = arA.X;
            crown.Y = arB.Y - Convert.ToInt32(size * 0.25);

            //nose
            Point crownTip = new Point();
            crownTip.X = arA.X;
            crownTip.Y = arB.Y - size;

            //brAradius
            brAradius.X = erAear.X;
            brAradius.Y = erAear.Y + Convert.ToInt32(size * 0.5);

            //brBradius
            brBradius.X = seAear.X;
            brBradius.Y = seAear.Y + Convert.ToInt32(size * 0.5);

            //brAlower
            Point brAlower = new Point();
            brAlower.X = erAear.X;

            //brBlower
            Point brBlower = new Point();
            brBlower.X = seAear.X;

            //brAlower
            //brBlower
            brAlower.Y = erBear.Y - Convert.ToInt32(size * 0.85);
            brBlower.Y = brAlower.Y;

            //pattern pen
            System.Drawing.Pen objPen = new System.Drawing.Pen(Color.Black);

            int c;
            Rectangle objRectangle;
            int b;

            //point A ear
            //pattern A drawn on right because
            //it is focused on rear of pattern
            c = MathFunctions.GetC(size / 2, size);
            // The radius is the hypotenuse of size/2 and size, about 1.118 × size; size 96 gives
            // GetC(48, 96) = 107. c is reused for the point B ear arc.
            objRectangle = new Rectangle((brAradius.X - c), (brAradius.Y - c), c * 2, c * 2);
            // The rectangle bounds the full circle. DrawArc angles are in degrees, measured
            // clockwise from the positive x axis.
            gra.DrawArc(objPen, objRectangle, 280.0f, 54.0f);

            //point B ear
            //pattern B drawn on left because
            //it is focused on rear of pattern
            objRectangle = new Rectangle((brBradius.X - c), (brBradius.Y - c), c * 2, c * 2);
            gra.DrawArc(objPen, objRectangle, 206.0f, 54.0f);

            //Point A crown
            //DIAMETER=SIZE X 2
            b = size;
            objRectangle = new Rectangle((arA.X - b), (arA.Y - b), b * 2, b * 2);
            gra.DrawArc(objPen, objRectangle, 117.0f, 100.0f);
            gra.DrawArc(objPen, objRectangle, 324.0f, 100.0f);

            //B crown
            //DIAMETER=SIZE X 1.5
            b = Convert.ToInt32(size * 0.75d);
            objRectangle = new Rectangle((crown.X - b), (crown.Y - b), b * 2, b * 2);
            gra.DrawArc(objPen, objRectangle, 161.0f, 73.0f);
            gra.DrawArc(objPen, objRectangle, 306.0f, 73.0f);

            //Point brAlower
            b = Convert.ToInt32(size * 0.85);
            // b must keep this value until the two lines below, whose outer ends sit b to the
            // right of brAlower and b to the left of brBlower.
            objRectangle = new Rectangle((brAlower.X - b), (brAlower.Y - b), b * 2, b * 2);
            gra.DrawArc(objPen, objRectangle, 0.0f, 56.0f);
            objRectangle = new Rectangle((brBlower.X - b), (brBlower.Y - b), b * 2, b * 2);
            gra.DrawArc(objPen, objRectangle, 124.0f, 56.0f);

            //lines from brLower to ARC center
            int x;
            int y;
            x = brAlower.X + b;
            // This is the bottom of the crown A circle, whose radius is size.
            y = arA.Y + size;
            gra.DrawLine(objPen, new Point(x, brAlower.Y), new Point(arA.X, y));
            x = brBlower.X - b;
            gra.DrawLine(objPen, new Point(x, brAlower.Y), new Point(arA.X, y));

            //line for mark 1
            Point lineStart = new Point();
            Point lineEnd = new Point();
            lineStart.Y = arB.Y - Convert.ToInt32(size * 0.15);
            lineStart.X = arB.X - Convert.ToInt32(size * 0.52);
            lineEnd.X = arB.X + Convert.ToInt32(size * 0.52);
            lineEnd.Y = lineStart.Y;
            gra.DrawLine(objPen, lineStart, lineEnd);

            //line for mark 2
            Point crownL = new Point();
            Point crownR = new Point();
            crownL.Y = arB.Y;
            crownR.Y = crownL.Y;
            crownL.X = arB.X - Convert.ToInt32(size * 0.71);
            crownR.X = arB.X + Convert.ToInt32(size * 0.71);
            gra.DrawLine(objPen, crownL, crownR);

            //add measurement lines for printing
            if (isPrinting)
            {
                Point startM = new Point();
                Point endM = new Point();
                startM.X = arA.X - Convert.ToInt32(size * 0.5);
                endM.X = startM.X + size;
                // The line is exactly size pixels long, so with a correct calibration it measures
                // _size on paper. Its Y reuses size as an offset from the top.
                startM.Y = size;
                endM.Y = startM.Y;
                gra.DrawLine(objPen, startM, endM);
                // The label shows _size as entered. Millimetres are always plural, and inch is
                // singular only for exactly 1.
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
                // The text is centred on arA.X with its bottom edge on the line, so it sits just
                // above it.
                Rectangle rectTemp = new Rectangle(arA.X - textwidth / 2, endM.Y - textheight, textwidth, textheight);
                gra.DrawString(sourceMeasurement, fntBigger, Brushes.Black, rectTemp);
                fntBigger.Dispose();
            }

            //clean up
            objPen.Dispose();

        }
    }
}
