/*
 * Fills a closed shape with a solid colour, with an optional shadow, a two-tone edge and a black
 * outline. Drawing works on a scaled copy of the stored path and shifts that copy back and forth
 * with ShapeUtility.Move, so each stage returns it to its starting position before the next; the
 * order is shadow, edge, fill, border.
 */
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Library
{
public class DrawMat : DrawObject
{
	public GraphicsPath	the_path;
	public Color		the_color;
	public bool			do_shadow;
	public bool			do_edge;
	public bool			do_border;
	
	public DrawMat()
	{
		the_path	= new GraphicsPath();
		the_color	= Color.Empty;
		do_shadow	= false;
		do_edge		= false;
		do_border	= false;
	}

	public DrawMat(GraphicsPath the_path, Color the_color, bool do_shadow, bool do_edge, bool do_border)
	{
		this.the_path		= the_path;
		this.the_color		= the_color;
		this.do_shadow		= do_shadow;
		this.do_edge		= do_edge;
		this.do_border		= do_border;
	}
	
	public override DrawObject Clone()
	{
		DrawMat d = new DrawMat();
		d.the_path			= (GraphicsPath)this.the_path.Clone();
		d.the_color			= Color.FromArgb(the_color.A, the_color.R, the_color.G, the_color.B);
		d.do_shadow			= do_shadow;
		d.do_edge			= do_edge;
		d.do_border			= do_border;
		return d;
	}
	
	public override void Draw(float the_scale, Graphics the_graphics)
	{
		if (the_path.PointCount > 0)
		{
			//Scale path
			GraphicsPath path = (GraphicsPath)this.the_path.Clone();
			Matrix matrix = new Matrix();
			matrix.Scale(the_scale, the_scale);
			path.Transform(matrix);
			
			if (do_shadow)
			{
				// Fixed in pixels, so the shadow distance does not change with scale.
				int offset = 6;
		
				Brush shadowBrush = new SolidBrush(Color.FromArgb(40, Color.Black));
				// The shifts passed are offset+1, then -1 twice, then +1 and -offset, which sum to
				// zero; the three fills land at offset+1, offset and offset-1 and overlap at alpha
				// 40, so the shadow is darkest in its middle.
				ShapeUtility.Move(path, offset, offset);
				ShapeUtility.Move(path, 1, 1);
				the_graphics.FillPath(shadowBrush, path);
				ShapeUtility.Move(path, -1, -1);
				the_graphics.FillPath(shadowBrush, path);
				ShapeUtility.Move(path, -1, -1);
				the_graphics.FillPath(shadowBrush, path);
				ShapeUtility.Move(path, 1, 1);
				ShapeUtility.Move(path, -offset, -offset);
				shadowBrush.Dispose();
			}
		
			if (do_edge)
			{
				Pen matPen = new Pen(the_color, 2.0f);
				Pen matLight = new Pen(Color.FromArgb(80, Color.White), 2.0f);
				Pen matShadow = new Pen(Color.FromArgb(112, Color.Black), 2.0f);
				// The outline is stroked with 2-pixel pens twice: shifted up-left in the mat
				// colour under translucent white, then shifted down-right in the mat colour under
				// translucent black, and the last shift brings the net offset back to zero. The
				// fill that follows covers the strokes' inner side, so a light rim shows at the
				// top-left and a dark rim at the bottom-right.
				ShapeUtility.Move(path, -1, -1);
				the_graphics.DrawPath(matPen, path);
				the_graphics.DrawPath(matLight, path);
				ShapeUtility.Move(path, 2, 2);
				the_graphics.DrawPath(matPen, path);
				the_graphics.DrawPath(matShadow, path);
				ShapeUtility.Move(path, -1, -1);
				matPen.Dispose();
				matLight.Dispose();
				matShadow.Dispose();
			}
				
			Brush matBrush = new SolidBrush(the_color);
			the_graphics.FillPath(matBrush, path);
			matBrush.Dispose();
				
			if (do_border)
			{
				// A stock pen, not disposed; the border comes last so it lies on top of the fill.
				Pen borderPen = Pens.Black;
				the_graphics.DrawPath(borderPen, path);
			}
		}
	}
}
}
