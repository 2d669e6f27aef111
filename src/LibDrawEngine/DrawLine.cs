/*
 * Draws a straight segment between two points given in unscaled units, with a colour, a width and
 * end caps, and optionally a translucent shadow offset down and right. Drawing scales the points
 * and the width, paints the shadow first so the line covers it, and creates and disposes its pens
 * within each call.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Library
{
public class DrawLine : DrawObject
{
	public Color		the_color;
	public bool			do_shadow;
	public Point		draw_a;
	public Point		draw_b;
	/// <summary>
	/// Width in unscaled units; the default of 0 in the shorter constructors still draws one pixel
	/// wide, because Draw raises the scaled width to at least 1.
	/// </summary>
	public float		line_size;
	public LineCap		cap_a;
	public LineCap		cap_b;

	public DrawLine()
	{
		the_color	= Color.Empty;
		do_shadow	= false;
		draw_a		= Point.Empty;
		draw_b		= Point.Empty;
		line_size	= 0.0f;
		cap_a		= LineCap.Flat;
		cap_b		= LineCap.Flat;
	}
	
	public DrawLine(Color the_color, bool do_shadow, Point draw_a, Point draw_b)
	{
		this.the_color		= the_color;
		this.do_shadow		= do_shadow;
		this.draw_a			= draw_a;
		this.draw_b			= draw_b;
		line_size			= 0.0f;
		cap_a				= LineCap.Flat;
		cap_b				= LineCap.Flat;
	}
	
	public DrawLine(Color the_color, bool do_shadow, Point draw_a, Point draw_b, float line_size)
	{
		this.the_color		= the_color;
		this.do_shadow		= do_shadow;
		this.draw_a			= draw_a;
		this.draw_b			= draw_b;
		this.line_size		= line_size;
		cap_a				= LineCap.Flat;
		cap_b				= LineCap.Flat;
	}
	
	public DrawLine(Color the_color, bool do_shadow, Point draw_a, Point draw_b, float line_size, LineCap cap_a, LineCap cap_b)
	{
		this.the_color		= the_color;
		this.do_shadow		= do_shadow;
		this.draw_a			= draw_a;
		this.draw_b			= draw_b;
		this.line_size		= line_size;
		this.cap_a			= cap_a;
		this.cap_b			= cap_b;
	}
	
	public override DrawObject Clone()
	{
		DrawLine d = new DrawLine();
		
		d.the_color			= Color.FromArgb(the_color.A, the_color.R, the_color.G, the_color.B);
		d.do_shadow			= do_shadow;
		
		d.draw_a.X			= draw_a.X;
		d.draw_a.Y			= draw_a.Y;
		d.draw_b.X			= draw_b.X;
		d.draw_b.Y			= draw_b.Y;
		d.line_size			= line_size;
		d.cap_a				= cap_a;
		d.cap_b				= cap_b;
		return d;
	}
	
	public override void Draw(float the_scale, Graphics the_graphics)
	{
		// Identical endpoints, compared before scaling, draw nothing.
		if (draw_a != draw_b)
		{
			Point drawpos_a = new Point((int)(this.draw_a.X * the_scale), (int)(this.draw_a.Y * the_scale));
			Point drawpos_b = new Point((int)(this.draw_b.X * the_scale), (int)(this.draw_b.Y * the_scale));
			
			// Example: line_size 2 at scale 1.5 gives a width of 3.
			float drawsize = Math.Max(1.0f, this.line_size * the_scale);
			
			if (do_shadow)
			{
				// The shadow offset grows with width but stays within 1 to 4: width 3 gives
				// (int)1.95 = 1, width 1 gives 0, raised to 1, and width 10 gives 6, capped to 4.
				int drawoffset = Math.Min(4, Math.Max(1, (int)(drawsize * 0.65f)));
		
				Pen shadowPen = new Pen(Color.FromArgb(40, Color.Black), drawsize);
				// The shadow uses the line's caps so its ends match the shape of the line's ends.
				shadowPen.StartCap = cap_a;
				shadowPen.EndCap = cap_b;
				// Three passes at offset+1, offset and offset-1 overlap at alpha 40, so the shadow
				// is darker along its centre and softer at its sides.
				the_graphics.DrawLine(shadowPen, drawpos_a.X + drawoffset + 1, drawpos_a.Y + drawoffset + 1, drawpos_b.X + drawoffset + 1, drawpos_b.Y + drawoffset + 1);
				the_graphics.DrawLine(shadowPen, drawpos_a.X + drawoffset + 0, drawpos_a.Y + drawoffset + 0, drawpos_b.X + drawoffset + 0, drawpos_b.Y + drawoffset + 0);
				the_graphics.DrawLine(shadowPen, drawpos_a.X + drawoffset - 1, drawpos_a.Y + drawoffset - 1, drawpos_b.X + drawoffset - 1, drawpos_b.Y + drawoffset - 1);
				shadowPen.Dispose();
			}
			
			Pen drawPen = new Pen(this.the_color, drawsize);
			drawPen.StartCap = cap_a;
			drawPen.EndCap = cap_b;
			the_graphics.DrawLine(drawPen, drawpos_a.X, drawpos_a.Y, drawpos_b.X, drawpos_b.Y);
			drawPen.Dispose();
		}
	}
}
}
