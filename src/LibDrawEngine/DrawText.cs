/*
 * Draws one string at an anchor point, aligned horizontally and vertically around that point, with
 * an optional translucent shadow. Drawing builds a pixel-sized font from the scaled size and
 * measures the text with the same typographic format it later draws with. It then shifts the
 * anchor by the measured size according to both alignments and paints the shadow and the text. The
 * font and brushes are created and disposed within each call.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Library
{
	public enum EngineXAlign
	{
		Left,
		Center,
		Right
	}

	public enum EngineYAlign
	{
		Top,
		Center,
		Bottom
	}

public class DrawText : DrawObject
{
	public string		the_text;
	public Color		the_color;
	public bool			do_shadow;
	public Point		draw_pos;
	public EngineXAlign	x_align;
	public EngineYAlign	y_align;
	public string		font_name;
	/// <summary>
	/// A pixel size in unscaled units, since the font is created with GraphicsUnit.Pixel.
	/// </summary>
	public float		font_size;
	public FontStyle	font_style;

	public DrawText()
	{
		the_text	= string.Empty;
		the_color	= Color.Empty;
		do_shadow	= false;
		draw_pos	= Point.Empty;
		x_align		= EngineXAlign.Left;
		y_align		= EngineYAlign.Top;
		font_name	= string.Empty;
		font_size	= 0.0f;
		font_style	= FontStyle.Regular;
	}
	
	public DrawText(string the_text, Color the_color, bool do_shadow, Point draw_pos, EngineXAlign x_align, EngineYAlign y_align, string font_name, float font_size, FontStyle font_style)
	{
		this.the_text		= the_text;
		this.the_color		= the_color;
		this.do_shadow		= do_shadow;
		this.draw_pos		= draw_pos;
		this.x_align		= x_align;
		this.y_align		= y_align;
		this.font_name		= font_name;
		this.font_size		= font_size;
		this.font_style		= font_style;
	}
	
	public override DrawObject Clone()
	{
		DrawText d = new DrawText();
		
		d.the_text			= string.Copy(this.the_text);
		d.the_color			= Color.FromArgb(the_color.A, the_color.R, the_color.G, the_color.B);
		d.do_shadow			= do_shadow;
		d.draw_pos.X		= draw_pos.X;
		d.draw_pos.Y		= draw_pos.Y;
		d.x_align			= x_align;
		d.y_align			= y_align;
		d.font_name			= string.Copy(font_name);
		d.font_size			= font_size;
		d.font_style		= font_style;
		return d;
	}
	
	public override void Draw(float the_scale, Graphics the_graphics)
	{
		// Empty text draws nothing and creates no font.
		if (the_text.Length > 0)
		{
			Point draw_pos_scaled = new Point((int)(this.draw_pos.X * the_scale), (int)(this.draw_pos.Y * the_scale));
			
			float font_size_scaled = this.font_size * the_scale;
			Font fontDraw = new Font(this.font_name, font_size_scaled, this.font_style, GraphicsUnit.Pixel, 0);
			
			// Measuring with GenericTypographic, the same format DrawString uses below, keeps the
			// alignment offsets matched to the drawn glyphs; ToSize truncates to whole pixels.
			Size textSize = the_graphics.MeasureString(the_text, fontDraw, 0, StringFormat.GenericTypographic).ToSize();
			
			int posX = draw_pos_scaled.X;
			int posY = draw_pos_scaled.Y;
			// Alignment moves the top-left drawing point away from the anchor. With anchor
			// (100,50) at scale 1 and text measuring 60x20, Center and Bottom give posX 100-30 =
			// 70 and posY 50-20 = 30, while Left and Top leave the anchor as the top-left corner.
			switch (x_align)
			{
				case EngineXAlign.Center:
					posX -= textSize.Width / 2;
					break;
				case EngineXAlign.Right:
					posX -= textSize.Width;
					break;
				case EngineXAlign.Left:
					break;
				default:
					break;
			}
			switch (y_align)
			{
				case EngineYAlign.Center:
					posY -= textSize.Height / 2;
					break;
				case EngineYAlign.Bottom:
					posY -= textSize.Height;
					break;
				case EngineYAlign.Top:
					break;
				default:
					break;
			}
			
			if (do_shadow)
			{
				// The shadow distance is a tenth of the font's GetHeight value, clamped to 1..3; a
				// height of 24 gives (int)2.4 = 2.
				int offset = Math.Min(3, Math.Max(1, (int)(fontDraw.GetHeight() * 0.10f)));
				
				Brush brushShadow = new SolidBrush(Color.FromArgb(40, Color.Black));
				// Three passes at offset+1, offset and offset-1 overlap at alpha 40, giving a soft
				// shadow under the text that is drawn next.
				the_graphics.DrawString(the_text, fontDraw, brushShadow, posX + offset + 1, posY + offset + 1, StringFormat.GenericTypographic);
				the_graphics.DrawString(the_text, fontDraw, brushShadow, posX + offset + 0, posY + offset + 0, StringFormat.GenericTypographic);
				the_graphics.DrawString(the_text, fontDraw, brushShadow, posX + offset - 1, posY + offset - 1, StringFormat.GenericTypographic);
				brushShadow.Dispose();
			}
			
			Brush brushDraw = new SolidBrush(this.the_color);
			the_graphics.DrawString(the_text, fontDraw, brushDraw, posX, posY, StringFormat.GenericTypographic);
			brushDraw.Dispose();
			fontDraw.Dispose();
		}
	}
}
}
