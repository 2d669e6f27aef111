/*
 * Holds an ordered list of drawing objects and a canvas size, and renders them into a new bitmap
 * at a chosen scale. Draw creates one Graphics with antialiasing and passes it, with the same
 * scale, to each object in list order, so later objects paint over earlier ones. Clone deep-copies
 * the list through each object's Clone, and Reset releases the current objects before replacing
 * the size.
 */
using System.Collections;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Library
{
public class DrawEngine
{
	/// <summary>
	/// Every entry is cast to DrawObject when it is drawn, cloned or freed, so only DrawObject
	/// instances belong here.
	/// </summary>
	public ArrayList	list_draw;
	public Size			the_size;
	
	public DrawEngine()
	{
		list_draw = new ArrayList();
		Reset(Size.Empty);
	}

	public DrawEngine(Size the_size)
	{
		list_draw = new ArrayList();
		Reset(the_size);
	}
	
	~DrawEngine()
	{
		Free();
	}

	public void Free()
	{
		int n = list_draw.Count;
		for (int i = 0; i < n; i++)
			((DrawObject)list_draw[i]).Free();
	}

	public DrawEngine Clone()
	{
		DrawEngine d = new DrawEngine();
		d.the_size.Width	= this.the_size.Width;
		d.the_size.Height	= this.the_size.Height;
		int n = list_draw.Count;
		for (int i = 0; i < n; i++)
			d.list_draw.Add(((DrawObject)list_draw[i]).Clone());
		return d;
	}

	public void Reset(Size the_size)
	{
		// Free runs before Clear so each object can release its resources while it is still in the
		// list.
		Free();
		list_draw.Clear();
		this.the_size = the_size;
	}
	
	public void Add(DrawObject o)
	{
		list_draw.Add(o);
	}
	
	public Bitmap Draw()
	{
		return Draw(1.0f);
	}
	
	public Bitmap Draw(float the_scale)
	{
		Bitmap draw_bitmap = null;
		
		// Fractions are truncated: a 300x200 size at scale 0.5 gives 150x100, while a width of 1
		// at scale 0.5 becomes 0 and null is returned.
		int draw_width = (int)(the_size.Width * the_scale);
		int draw_height = (int)(the_size.Height * the_scale);
		if ((draw_width > 0) && (draw_height > 0))
		{
			draw_bitmap = new Bitmap(draw_width, draw_height);
			Graphics draw_graphics = Graphics.FromImage(draw_bitmap);
			draw_graphics.SmoothingMode = SmoothingMode.AntiAlias;
			draw_graphics.InterpolationMode = InterpolationMode.HighQualityBilinear;
			draw_graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
			
			int n = list_draw.Count;
			for (int i = 0; i < n; i++)
				((DrawObject)list_draw[i]).Draw(the_scale, draw_graphics);

			draw_graphics.Dispose();
		}
		
		return draw_bitmap;
	}
}
}
