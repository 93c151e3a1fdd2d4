/*
 * Draws a fixed outline of arcs and short lines onto the Graphics of a paint or print-page event,
 * with every center, radius and offset a multiple of one unit h. The caller's Graphics g only
 * supplies its vertical DPI and is disposed here, so it must not be used afterwards. When
 * printing, h is reduced and a labelled reference line is drawn above the figure.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace HoodPatternGenerator
{
	public class ArabCanon2_7
	{
		public void DrawArabCanon27(float _size, Graphics g, System.EventArgs ee)
		{
			Graphics gra = null;
			bool boolPrint = false;
			// A paint event draws to the control's surface, and a print-page event draws to the
			// page and sets boolPrint; any other type returns before g is read or disposed.
			switch (ee.GetType().ToString())
			{	
				case "System.Windows.Forms.PaintEventArgs":
					PaintEventArgs e = (PaintEventArgs)ee;
					gra = e.Graphics;
					break;
				case "System.Drawing.Printing.PrintPageEventArgs":
					PrintPageEventArgs p = (PrintPageEventArgs)ee;
					gra = p.Graphics;
					boolPrint = true;
					break;
				default:
					return;
			}

			if (gra == null)
				return;

			int iDPI = Convert.ToInt32(g.DpiY);
			g.Dispose();
			
			// f is pixels per unit: with a DPI of 96 and a calibration of 0, f is 96, so a _size
			// of 1 gives h = 96.
			float f = iDPI + GlobalCode.Calibration;
			int h = Convert.ToInt32(_size * f);
			
			if (boolPrint == true)
			{
				// In millimeters, _size is first turned into inches, so 25.4 gives 1 × f; the 0.67
				// factor then shrinks the printed size, e.g. h = 96 becomes 64.
				if (GlobalCode.units == GlobalCode.Units.millimeters)
					h = Convert.ToInt32(Convert.ToSingle(_size / 25.4) * f);

				h = Convert.ToInt32(h * .67);
			}


			Pen blackPen = new Pen(Color.Black);
			Pen redPen = new Pen(Color.Red);
			Pen bluePen = new Pen(Color.Blue);

			int r1 = h / 2;
			int r2 = (int)(h * 1.75);
			int r3 = h * 2;
			int r4 = (int)(h * 2.5);
			int r5 = h * 3;
			int r6 = h * 4;
			int r7 = (int)(h * 4.5);
			int r8 = h * 6;
			
			// With h = 96, c1 is (216, 216), c2 and c3 lie 3h to either side at x = -72 and 504,
			// and c5 is 4h below c1.
			Point c1 = new Point((int)(h * 2.25), (int)(h * 2.25));
			Point c2 = new Point(c1.X - r5, c1.Y);
			Point c3 = new Point(c1.X + r5, c1.Y);
			Point c4 = new Point(c2.X + r3, c1.Y);
			Point c5 = new Point(c1.X, c1.Y + r6);
			Point c6 = new Point(c1.X, c5.Y - r1);
			Point c7 = new Point(c1.X, c1.Y + r1);
			Point c8 = new Point(c3.X - r3, c1.Y);
			Point c9 = new Point(c1.X, c5.Y - r4);

			int rr;
			Rectangle r;
			
			//ram's head 1.7 (y and bottom of x)
			r = new Rectangle(c4.X - r1, c1.Y - r1, h, h);
			// GDI+ measures angles clockwise from the positive x-axis with y pointing down, so a 0
			// to 180 sweep draws the lower half of each h-wide circle.
			gra.DrawArc(blackPen, r, 0, 180);
			r = new Rectangle(c8.X - r1, c1.Y - r1, h, h);
			gra.DrawArc(blackPen, r, 0, 180);
	
			//2.5 radius
			r = new Rectangle( c2.X - r4, c1.Y - r4, r4 * 2, r4 * 2);
			gra.DrawArc(blackPen, r, 0, 52);	//left top
			r = new Rectangle( c3.X - r4, c1.Y - r4, r4 * 2, r4 * 2);
			gra.DrawArc(blackPen,r, 128, 52);	//right top

			//5 radius
			r = new Rectangle( c2.X - r7, c1.Y - r7, r7 * 2, r7 * 2);
			gra.DrawArc(blackPen, r, 339, 21);	//left top
			r = new Rectangle( c3.X - r7, c1.Y - r7, r7 * 2, r7 * 2);
			gra.DrawArc(blackPen, r, 180, 21);	//right top

			//2.5 radius
			r = new Rectangle( c5.X - r4, c5.Y - r4, r4 * 2, r4 * 2);
			gra.DrawArc(blackPen, r, 211, 24); //left bottom
			r = new Rectangle( c5.X - r4, c5.Y - r4, r4 * 2, r4 * 2);
			gra.DrawArc(blackPen, r, 255, 30); //center bottom
			r = new Rectangle( c5.X - r4, c5.Y - r4, r4 * 2, r4 * 2);
			gra.DrawArc(blackPen, r, 305, 24); //right bottom
	
			//2 circle
			r = new Rectangle( c6.X - r2, c6.Y - r2, r2 * 2, r2 * 2);
			gra.DrawArc(blackPen, r, 197, 146);	//to

			//4.5 circle
			rr = (int)(r5 * .95);
			r = new Rectangle( c2.X - rr, c1.Y - rr, rr * 2, rr * 2);
			gra.DrawArc(blackPen, r, 10, 24);	//left top
			r = new Rectangle( c3.X - rr, c1.Y - rr, rr * 2, rr * 2);
			gra.DrawArc(blackPen, r, 146, 24);	//right top

			//underline
			rr = (int)(h * 3.36);
			r = new Rectangle(c9.X - rr, c9.Y - rr, rr * 2, rr * 2);
			gra.DrawArc(blackPen, r, 249, 42);

			//center mark
			rr = (int)(h * .2);
			gra.DrawLine(blackPen, 
				new Point(c7.X - rr, c7.Y),
				new Point(c7.X + rr, c7.Y));

			//lines to ram's heads
			Point p5 = new Point(c1.X - (int)(h * 2.156), c2.Y + (int)(h * 2.715));
			Point p6 = new Point(c1.X - (int)(h* 1.6875), c2.Y + (int)(h * 2.99));
			gra.DrawLine(blackPen, p5, p6);

			p5 = new Point(c1.X + (int)(h * 2.156), c3.Y + (int)(h * 2.715));
			p6 = new Point(c1.X + (int)(h * 1.6875), c2.Y + (int)(h * 2.99));
			gra.DrawLine(blackPen, p5, p6);


			// The label line uses h scaled by 1.5 and is centered on c1.X, r1 above c1; the
			// measured text box is centered on the same x and sits directly above the line.
			if (boolPrint == true)
			{
				h = Convert.ToInt32(h * 1.5);
				Point pt0 = new Point(c1.X - (int)(h * .5), c1.Y - r1);
				Point pt1 = new Point(pt0.X + h, c1.Y - r1);
				gra.DrawLine(blackPen, pt0, pt1);
				string str1 = _size.ToString() + " ";
				// Millimeters always get the plural; inches use the singular only when _size is
				// exactly 1.
				if (GlobalCode.units == GlobalCode.Units.millimeters)
					str1+= "millimeters";
				else if (_size == 1f)
					str1+= "inch";
				else
					str1+= "inches";
				Font font = new Font("Arial", 10, FontStyle.Regular, GraphicsUnit.Point);
				int w = Convert.ToInt32(gra.MeasureString(str1, font).Width);
				int ht = Convert.ToInt32(gra.MeasureString(str1, font).Height);
				r = new Rectangle(c1.X - w / 2, pt0.Y - ht, w, ht);
				gra.DrawString(str1, font, Brushes.Black, r);
				font.Dispose();
			}
			bluePen.Dispose();
			redPen.Dispose();
			blackPen.Dispose();
		}
	}
}
