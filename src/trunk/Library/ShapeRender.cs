/*
 * Paints a GraphicsPath in two styles. Button strokes an offset dark shadow, then the path's
 * outline, then a white-to-color diagonal gradient fill. Highlight lays a translucent vertical
 * tint with a translucent edge. The Bitmap overloads open an anti-aliased Graphics, delegate, and
 * dispose it; the Graphics overloads use the caller's settings as given.
 */
using System.Drawing ;
using System.Drawing.Drawing2D ;

namespace Library
{
public class ShapeRender
{
    public static void Button( Bitmap b, GraphicsPath p, Color c )
    {
        Graphics g = Graphics.FromImage( b );
        g.SmoothingMode = SmoothingMode.AntiAlias;
        g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
        g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
        Button( g, p, c );
        g.Dispose();
    }

    public static void Button( Graphics g, GraphicsPath p, Color c )
    {
        Pen p0 = new Pen( c, 2 );
        Pen p1 = new Pen( Color.FromArgb( 112, Color.Black ), 2 );
        // Works on a copy moved 1 pixel right and down, so the caller's path stays put. The shadow
        // is stroked in c, then darkened by a black stroke with alpha 112.
        GraphicsPath sh = (GraphicsPath)p.Clone();
        Matrix m = new Matrix();
        m.Translate( 1, 1 );
        sh.Transform( m );
        g.DrawPath( p0, sh );
        g.DrawPath( p1, sh );
        p0.Dispose();
        p1.Dispose();

        Pen p2 = new Pen( c, 1 );
        Brush b = new LinearGradientBrush( p.GetBounds(), Color.White, c, LinearGradientMode.ForwardDiagonal );
        g.DrawPath( p2, p );
        g.FillPath( b, p );
        b.Dispose();
        p2.Dispose();
    }

    public static void Highlight( Bitmap b, GraphicsPath p, Color c )
    {
        Graphics g = Graphics.FromImage( b );
        g.SmoothingMode = SmoothingMode.AntiAlias;
        g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
        g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
        Highlight( g, p, c );
        g.Dispose();
    }

    public static void Highlight( Graphics g, GraphicsPath p, Color c )
    {
        Color c0 = Color.FromArgb( 144, c );
        Color c1 = Color.FromArgb( 0, c );
        Color c2 = Color.FromArgb( 80, c );
        Pen p0 = new Pen( c0 );
        // Alpha rises from 0 at the top of the bounds to 80 at the bottom; the edge is drawn with
        // alpha 144.
        Brush b1 = new LinearGradientBrush( p.GetBounds(), c1, c2, LinearGradientMode.Vertical );
        g.FillPath( b1, p );
        g.DrawPath( p0, p );
        b1.Dispose();
        p0.Dispose();
    }
}
}
