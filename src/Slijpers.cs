/*
 * Draws a fixed, left-right symmetric outline of arcs and straight lines, scaled from one size
 * value, onto either a window being painted or a printed page. The event arguments choose the
 * surface to draw on, while the separate Graphics argument only supplies the DPI and is then
 * disposed. Every point is derived from the top centre p4, and most shapes are drawn in mirrored
 * pairs about p4.X. Printed output also gets a labelled scale bar.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

namespace HoodPatternGenerator
{
    public class Slijpers
    {
        public void DrawSlijpers(float _size, System.Drawing.Graphics g, EventArgs ee)
        {
            Graphics GRAPH = null;
            bool print = false;

            // The type is matched by its full name, so only these two exact types draw anything;
            // any other event argument returns at once.
            switch (ee.GetType().ToString())
            {
                case "System.Windows.Forms.PaintEventArgs":
                    PaintEventArgs e = (PaintEventArgs)ee;
                    GRAPH = e.Graphics;
                    break;
                case "System.Drawing.Printing.PrintPageEventArgs":
                    PrintPageEventArgs p = (PrintPageEventArgs)ee;
                    GRAPH = p.Graphics;
                    print = true;
                    break;
                default:
                    return;
            }

            if (GRAPH == null)
                return;

            // The vertical DPI of g scales both axes, and g is disposed right after it is read, so
            // the caller must not use g after this call.
            int iDPI = Convert.ToInt32(g.DpiY);
            g.Dispose();

            // For example, 96 DPI with a calibration of 4 gives 100.
            float DPI = iDPI + GlobalCode.Calibration;
            // size is the base length in device units that every point below is derived from;
            // for example a _size of 2 at 100 DPI gives 200.
            int size = Convert.ToInt32(_size * DPI);

            // Only printing in millimetres converts _size to inches, so 50.8 mm at 100 DPI gives
            // 200. On screen _size is multiplied by DPI as it stands.
            if (print == true)
                if (GlobalCode.units == GlobalCode.Units.millimeters)
                    size = Convert.ToInt32((Convert.ToSingle(_size / 25.4)) * DPI);

            Point p1 = new Point();
            Point p2 = new Point();
            Point p3 = new Point();
            Point p4 = new Point();
            Point p5 = new Point();
            Point p6 = new Point();
            Point p7 = new Point();
            Point p8 = new Point();
            Point p9 = new Point();
            Point p10 = new Point();
            Point p11 = new Point();
            Point p12 = new Point();
            Point p13 = new Point();
            Point p14 = new Point();
            Point p15 = new Point();
            Point p16 = new Point();
            Point p17 = new Point();
            Point p18 = new Point();
            Point p19 = new Point();
            Point p20 = new Point();
            Point p21 = new Point();
            Point p22 = new Point();
            Point p23 = new Point();
            // p4 is the top centre, set 1.25 * size across and 0.5 * size down so the left
            // half, which reaches size to the left of it, stays on the page; every other point
            // is placed relative to it.
            p4.X = Convert.ToInt32(size * 2.5 / (2));
            p4.Y = Convert.ToInt32(size * 2.5 / (5));
            // p1 and p2 lie one size to each side of p4, and p7 and p8 lie one size below them.
            // p11 to p14 sit on those outer verticals at the heights of p5 and p3, and p17 and p18
            // sit below p5 and p6 at p3's height.
            p1.X = p4.X - size;
            p1.Y = p4.Y;
            p2.X = p4.X + size;
            p2.Y = p4.Y;
            p3.X = p4.X;
            p3.Y = MathFunctions.GetC(size) + p4.Y;
            p7.X = p1.X;
            p7.Y = size + p4.Y;
            p8.X = p2.X;
            p8.Y = p7.Y;
            p5.X = p1.X + size / 2;
            p5.Y = MathFunctions.GetC(size / 2) + p4.Y;
            p6.X = p2.X - size / 2;
            p6.Y = p5.Y;
            p13.X = p1.X;
            p13.Y = p3.Y;
            p14.X = p2.X;
            p14.Y = p3.Y;
            p11.X = p1.X;
            p11.Y = p5.Y;
            p12.X = p2.X;
            p12.Y = p6.Y;
            p17.X = p5.X;
            p17.Y = p13.Y;
            p18.X = p6.X;
            p18.Y = p17.Y;
            float[] dashValues = { 5, 2 };
            Pen redPen = new Pen(Color.Red);
            Pen blackPen = new Pen(Color.Black);
            Pen redDashPen = new Pen(Color.Red);
            redDashPen.DashPattern = dashValues;
            // The radius is the diagonal from p1 to the point size across and p7.Y - p1.Y down,
            // so the two mirrored arcs meet near the top centre.
            int r1 = Convert.ToInt32(Math.Pow(Math.Pow(size, 2) + Math.Pow(p7.Y - p1.Y, 2), 0.5));
            // The circle is centred on (p1.X, p7.Y). GDI+ angles run clockwise from the positive
            // x-axis, so the arc from 267 sweeps 43 degrees past the top. The next arc mirrors it:
            // 273 is 270 + 3, swept the other way.
            Rectangle re1 = new Rectangle(p1.X-r1, p7.Y-r1 , r1*2, r1*2);
            GRAPH.DrawArc(blackPen, re1, 267, 43);
            re1 = new Rectangle(p2.X - r1, p7.Y - r1, r1 * 2, r1 * 2);
            GRAPH.DrawArc(blackPen, re1, 273, -43);
            r1 = p14.Y - p12.Y;
            // The arcs centred on p12 and p11 are mirror images, since 180 - 175 = 5.
            re1 = new Rectangle(p12.X - r1, p12.Y - r1, r1 * 2, r1 * 2);
            GRAPH.DrawArc(blackPen, re1, 175, -50);
            re1 = new Rectangle(p11.X - r1, p12.Y - r1, r1 * 2, r1 * 2);
            GRAPH.DrawArc(blackPen, re1, 5, 50);
            p19.X = p6.X;
            p19.Y = Convert.ToInt32(p14.Y - (p14.Y - p8.Y) / 4.9);
            p22.X = p5.X;
            p22.Y = p19.Y;
            p21.X = p4.X;
            // Reflects p3 through p19; p3.Y = 300 and p19.Y = 320 give 340.
            p21.Y = p3.Y - (p3.Y - p19.Y) * 2;
            r1 = Convert.ToInt32(Math.Pow(Math.Pow(p3.X - p22.X, 2) + Math.Pow(p22.Y - p7.Y, 2), 0.5));
            // The circle is centred on (p4.X, p19.Y). Starting angles 311 and 229 are 49 degrees
            // either side of the top, and the two sweeps run in opposite directions.
            re1 = new Rectangle(p21.X - r1, p22.Y - r1, r1 * 2, r1 * 2);
            GRAPH.DrawArc(blackPen, re1, 311, 60);
            GRAPH.DrawArc(blackPen, re1, 229, -60);
            r1 = p13.Y - p1.Y;
            // This needs r1 to be at least p14.X - p3.X, which equals size. Otherwise the square
            // root is NaN and Convert.ToInt32 throws.
            int x1 = Convert.ToInt32(Math.Pow(Math.Pow(r1, 2) - Math.Pow(p14.X - p3.X, 2), 0.5));
            p16.X = p1.X;
            p16.Y = p13.Y - x1;
            // p21 is reused here as p16's mirror point on the right edge.
            p21.X = p2.X;
            p21.Y = p16.Y;
            GRAPH.DrawLine(blackPen, p1, p16);
            GRAPH.DrawLine(blackPen, p2, p21);
            re1 = new Rectangle(p3.X - r1, p3.Y - r1, r1 * 2, r1 * 2);
            r1 = Convert.ToInt32((p16.Y - p1.Y) * 1.25*3);
            // The rectangle's left edge is at p2.X, so the 180-degree start point is p2 itself.
            // The left arc's rectangle ends at p1.X, so its 0-degree start is p1.
            re1 = new Rectangle(p2.X, p2.Y - r1, r1 * 2, r1 * 2);
            GRAPH.DrawArc(blackPen, re1, 180,20);
            re1 = new Rectangle(p1.X - r1 * 2, p2.Y - r1, r1 * 2, r1 * 2);
            GRAPH.DrawArc(blackPen, re1, 000, -20);

            r1 = (p3.Y - p4.Y) * 4;
            // Both arcs straddle 270 degrees symmetrically (263.8 + 12.4 = 276.2, and 265.77 +
            // 8.46 = 274.23), which centres them on p3.X. Their tops are fractions of absolute Y
            // coordinates, so they shift if p4.Y changes.
            re1 = new Rectangle(p3.X - r1, Convert.ToInt32(p3.Y*0.98), r1 * 2, r1 * 2);
            GRAPH.DrawArc(blackPen, re1, 263.8f, 12.4f);

            r1 = (p3.Y - p4.Y) * 4;
            re1 = new Rectangle(p3.X - r1, Convert.ToInt32(p19.Y * 0.989), r1 * 2, r1 * 2);
            GRAPH.DrawArc(blackPen, re1, 265.77f, 8.46f);

            

            p9.X = p4.X;
            p9.Y = p7.Y + (p7.Y - p11.Y) / 3;

            // Lines from p10 and its mirror point at 159 (same Y) meet at p9, one third of the
            // p11-to-p7 gap below p7.
            p10.X = p7.X + (p14.Y-p11.Y);
            p10.Y = p11.Y + Convert.ToInt32((p7.Y-p11.Y)*0.6);
            GRAPH.DrawLine(blackPen, p10, p9);

            p10.X = p8.X - (p14.Y - p11.Y);
            GRAPH.DrawLine(blackPen, p10, p9);

            p15.X = p4.X ;
            // Unlike the other points, p15.Y is not offset from p4.Y.
            p15.Y = Convert.ToInt32((p7.Y - p11.Y) * 2);

            // p20 sits 0.34 * p15.Y to the side of centre and 65% of the way from p15 up to p4.
            // p23 lies halfway between p4 and p20 at p4's height.
            p20.X = p4.X - Convert.ToInt32((p15.Y) * 0.34);
            p20.Y = p15.Y + Convert.ToInt32((p4.Y - p15.Y) * 0.65);

            p23.X = p4.X - (p4.X - p20.X) / 2;
            p23.Y = p4.Y;
            GRAPH.DrawLine(blackPen, p20, p23);
            GRAPH.DrawLine(blackPen, p15, p20);

            p20.X = p4.X + Convert.ToInt32((p15.Y) * 0.34);
            GRAPH.DrawLine(blackPen, p15, p20);

            p23.X = p4.X + (p20.X - p4.X) / 2;
            GRAPH.DrawLine(blackPen, p20, p23);

            int arcLeft = p16.X - Convert.ToInt32((p2.X - p1.X) * 0.11);
            int arcTop = Convert.ToInt32(p16.Y - (p7.Y - p16.Y) * 4.87);
            // With p5.X - p11.X equal to size / 2, the ellipse is 2 * size wide. Its left edge is
            // 0.22 * size left of p1, and the second ellipse is placed 0.22 * size past p2,
            // mirroring it. The angles 98.2 and 81.8 sum to 180.
            int arcWidth = (p5.X - p11.X) * 4;
            int arcHeight = (p7.Y - p16.Y) * 6;
            Rectangle arc = new Rectangle(arcLeft, arcTop, arcWidth, arcHeight);
            GRAPH.DrawArc(blackPen, arc, 98.2f, 23.1f);
            arcLeft = p2.X - Convert.ToInt32((p2.X - p1.X) * 0.89);
            arcTop = Convert.ToInt32(p16.Y - (p7.Y - p16.Y) * 4.87);
            arcWidth = (p5.X - p11.X) * 4;
            arcHeight = (p7.Y - p16.Y) * 6;
            arc = new Rectangle(arcLeft, arcTop, arcWidth, arcHeight);
            GRAPH.DrawArc(blackPen, arc, 81.8f, -23.1f);

            // The scale bar and label are drawn only on printed output. The bar is size long, so
            // measuring it on paper checks the DPI and calibration.
            if (print == true)
            {
                // p7 and p8 are reused as the bar's ends, centred on p4.X at p16's height.
                p7.X = p4.X - size / 2;
                p7.Y = p16.Y;
                p8.X = p7.X + size;
                p8.Y = p7.Y;
                GRAPH.DrawLine(blackPen, p7, p8);
                string ss = _size.ToString() + " ";
                // Millimetres are always plural; "inch" is used only when _size is exactly 1.
                if (GlobalCode.units == GlobalCode.Units.millimeters)
                    ss = ss + "millimeters";
                else if (_size == 1)
                    ss = ss + "inch";
                else
                    ss = ss + "inches";

                System.Drawing.Font txtFont = new System.Drawing.Font("Arial", 10, FontStyle.Regular, GraphicsUnit.Point);
                int strWidth = Convert.ToInt32(GRAPH.MeasureString(ss, txtFont).Width);
                int strHeight = Convert.ToInt32(GRAPH.MeasureString(ss, txtFont).Height);
                // The label is centred on p4.X, with its bottom edge on the bar.
                Rectangle txtRec = new Rectangle(p4.X - strWidth / 2, p8.Y - strHeight, strWidth, strHeight);
                GRAPH.DrawString(ss, txtFont, Brushes.Black, txtRec);
                txtFont.Dispose();
            }



            redPen.Dispose();
            blackPen.Dispose();
            redDashPen.Dispose();
        }
    }
}
