/*
 * Moves, rotates and scales a GraphicsPath in place with a Matrix. Spin and Grow work about the
 * center of the path's bounds, so the shape stays centered while it turns or resizes.
 */
using System.Drawing ;
using System.Drawing.Drawing2D ;

namespace Library
{
public class ShapeUtility
{
	public static void Move( GraphicsPath p, float x, float y )
	{
		Matrix m = new Matrix();
		m.Translate( x, y );
		p.Transform( m );
	}

	public static void Spin( GraphicsPath p, float a )
	{
		RectangleF r = p.GetBounds();
		PointF c = new PointF( r.X + r.Width / 2, r.Y + r.Height / 2 );
		Matrix m = new Matrix();
		m.RotateAt( a, c );
		p.Transform( m );
	}

    public static void Grow( GraphicsPath p, float s )
    {
        RectangleF r0 = p.GetBounds();
        PointF c0 = new PointF( r0.X + r0.Width / 2, r0.Y + r0.Height / 2 );
        Matrix m = new Matrix();
        m.Scale(s, s);
        p.Transform(m);

        // Scaling about the origin also moves the center: a center at (10,10) with s 2 ends at
        // (20,20), so the path is shifted back by (-10,-10).
        RectangleF r1 = p.GetBounds();
        PointF c1 = new PointF(r1.X + r1.Width / 2, r1.Y + r1.Height / 2);
        float dx = c1.X - c0.X;
        float dy = c1.Y - c0.Y;
        Matrix m2 = new Matrix();
        m2.Translate(-dx, -dy);
        p.Transform(m2);
    }
}
}
