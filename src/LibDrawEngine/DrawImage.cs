/*
 * Places a bitmap in a rectangle given in unscaled units, optionally over a soft offset shadow and
 * under a thin black outline. Drawing scales the rectangle, then paints the shadow, the image and
 * the border in that order.
 */
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Library
{
public class DrawImage : DrawObject
{
	/// <summary>
	/// Owned by this object: Free disposes it, and Clone makes its own bitmap copy so the two
	/// objects can be freed separately.
	/// </summary>
	public Bitmap		the_bitmap;
	public bool			do_shadow;
	public bool			do_border;
	public Rectangle	draw_area;
	
	public DrawImage()
	{
		the_bitmap	= null;
		do_shadow	= false;
		do_border	= false;
		draw_area	= Rectangle.Empty;
	}
	
	public DrawImage(Bitmap the_bitmap, bool do_shadow, bool do_border, Rectangle draw_area)
	{
		this.the_bitmap		= the_bitmap;
		this.do_shadow		= do_shadow;
		this.do_border		= do_border;
		this.draw_area		= draw_area;
	}
	
	public override void Free()
	{
		if (the_bitmap != null)
			the_bitmap.Dispose();
	}
	
	public override DrawObject Clone()
	{
		DrawImage d = new DrawImage();
		
		if (the_bitmap != null)
			d.the_bitmap = new Bitmap(the_bitmap);
		
		d.do_shadow = do_shadow;
		d.do_border = do_border;
		
		d.draw_area.X		= draw_area.X;
		d.draw_area.Y		= draw_area.Y;
		d.draw_area.Width	= draw_area.Width;
		d.draw_area.Height	= draw_area.Height;
		return d;
	}
	
	public override void Draw(float the_scale, Graphics the_graphics)
	{
		if ((the_bitmap != null) && (draw_area.Width > 0) && (draw_area.Height > 0))
		{
			// Each component is multiplied and truncated: (10,20,100,50) at scale 2 becomes
			// (20,40,200,100).
			Rectangle draw_area_scaled = new Rectangle((int)(this.draw_area.X * the_scale), (int)(this.draw_area.Y * the_scale), (int)(this.draw_area.Width * the_scale), (int)(this.draw_area.Height * the_scale));
			
			if (do_shadow)
			{
				// The offset is fixed in pixels and does not grow with scale. Three fills at alpha
				// 40, shifted by offset+1, offset and offset-1, overlap so the shadow is darkest
				// in its middle; for the example above they start at (27,47), (26,46) and (25,45).
				int offset = 6;
				
				Brush shadowBrush = new SolidBrush(Color.FromArgb(40, Color.Black));
				the_graphics.FillRectangle(shadowBrush, draw_area_scaled.X + offset + 1, draw_area_scaled.Y + offset + 1, draw_area_scaled.Width, draw_area_scaled.Height);
				the_graphics.FillRectangle(shadowBrush, draw_area_scaled.X + offset + 0, draw_area_scaled.Y + offset + 0, draw_area_scaled.Width, draw_area_scaled.Height);
				the_graphics.FillRectangle(shadowBrush, draw_area_scaled.X + offset - 1, draw_area_scaled.Y + offset - 1, draw_area_scaled.Width, draw_area_scaled.Height);
				shadowBrush.Dispose();
			}
			
			the_graphics.DrawImage(this.the_bitmap, draw_area_scaled);
			
			if (do_border)
			{
				// A shared stock pen, so it is not disposed here.
				Pen borderPen = Pens.Black;
				the_graphics.DrawRectangle(borderPen, draw_area_scaled);
			}
		}
	}
}
}
