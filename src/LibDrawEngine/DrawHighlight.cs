/*
 * Stores a path and a colour; when drawn, it scales a copy of the path and hands that copy, with
 * the colour, to ShapeRender.Highlight.
 */
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Library
{
public class DrawHighlight : DrawObject
{
	public GraphicsPath	the_path;
	public Color		the_color;

	public DrawHighlight()
	{
		the_path	= new GraphicsPath();
		the_color	= Color.Empty;
	}

	public DrawHighlight(GraphicsPath the_path, Color the_color)
	{
		this.the_path		= the_path;
		this.the_color		= the_color;
	}
	
	public override DrawObject Clone()
	{
		DrawHighlight d = new DrawHighlight();
		d.the_path			= (GraphicsPath)this.the_path.Clone();
		d.the_color			= Color.FromArgb(the_color.A, the_color.R, the_color.G, the_color.B);
		return d;
	}
	
	public override void Draw(float the_scale, Graphics the_graphics)
	{
		// An empty path draws nothing; otherwise a clone is scaled so the stored path keeps its
		// unscaled coordinates for later draws at other scales.
		if (the_path.PointCount > 0)
		{
			//Scale path
			GraphicsPath path = (GraphicsPath)this.the_path.Clone();
			Matrix matrix = new Matrix();
			matrix.Scale(the_scale, the_scale);
			path.Transform(matrix);
			
			ShapeRender.Highlight(the_graphics, path, the_color);
		}
	}
}
}
