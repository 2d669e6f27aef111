/*
 * Builds shape outlines as GraphicsPath objects fitted to a bounding rectangle: an ellipse, plain
 * and rounded rectangles, plain and rounded triangles, a star, a right arrow, a tick, a thick X
 * and a bar. Each overload taking a Rectangle converts it to a RectangleF and calls the float
 * version. Points are fractions of the width and height taken separately, so a non-square
 * rectangle stretches the shape. Nothing is drawn here; each call returns a new path that the
 * caller owns, fills or strokes, and can reposition with ShapeUtility.
 */
using System.Drawing ;
using System.Drawing.Drawing2D ;

namespace Library
{
public class AutoShape
{
    public static GraphicsPath Ellipse( Rectangle r ){ return Ellipse( new RectangleF( r.X, r.Y, r.Width, r.Height ) ); }
    /// <summary>
    /// Adds one full 360° arc starting at 0°, so the ellipse is inscribed in r.
    /// </summary>
    public static GraphicsPath Ellipse( RectangleF r )
    {
        GraphicsPath path = new GraphicsPath();
        path.StartFigure();
        path.AddArc( r.X, r.Y, r.Width, r.Height, 0, 360 );
        path.CloseFigure();
        return( path );
    }

    public static GraphicsPath Rectangle( Rectangle r ){ return Rectangle( new RectangleF( r.X, r.Y, r.Width, r.Height ) ); }
    /// <summary>
    /// Adds three sides in order: top, then right, then bottom. CloseFigure supplies the left side
    /// back to the top-left corner.
    /// </summary>
    public static GraphicsPath Rectangle( RectangleF r )
    {
        GraphicsPath path = new GraphicsPath();
        path.StartFigure();
        path.AddLine( r.X, r.Y, r.X + r.Width, r.Y );
        path.AddLine( r.X + r.Width, r.Y, r.X + r.Width, r.Y + r.Height );
        path.AddLine( r.X + r.Width, r.Y + r.Height, r.X, r.Y + r.Height );
        path.CloseFigure();
        return( path );
    }

    public static GraphicsPath RectangleRounded( Rectangle r, float radius ){ return RectangleRounded( new RectangleF( r.X, r.Y, r.Width, r.Height ), radius ); }
    /// <summary>
    /// Places four 90° arcs, each in a square of side 2 × radius tucked into a corner, going
    /// clockwise from the top-left. GraphicsPath joins consecutive arcs with straight segments,
    /// which become the sides. For r 100 by 40 and radius 10, the arc squares start at (0,0),
    /// (80,0), (80,20) and (0,20) relative to r. If radius exceeds half the smaller side, the
    /// corner squares overlap.
    /// </summary>
    public static GraphicsPath RectangleRounded( RectangleF r, float radius )
    {
        GraphicsPath path = new GraphicsPath();
        path.StartFigure();
        // GDI+ angles run clockwise from the positive x axis because y grows downward, so the
        // sweep from 180 to 270 is the top-left quarter.
        path.AddArc( r.X, r.Y, radius * 2, radius * 2, 180, 90 );
        path.AddArc( r.X + r.Width - radius * 2, r.Y, radius * 2, radius * 2, 270, 90 );
        path.AddArc( r.X + r.Width - radius * 2, r.Y + r.Height - radius * 2, radius * 2, radius * 2, 0, 90 );
        path.AddArc( r.X, r.Y + r.Height - radius * 2, radius * 2, radius * 2, 90, 90 );
        path.CloseFigure();
        return( path );
    }

    public static GraphicsPath Triangle( Rectangle r ){ return Triangle( new RectangleF( r.X, r.Y, r.Width, r.Height ) ); }
    /// <summary>
    /// Puts the apex at the top middle and the base along the bottom edge; CloseFigure adds the
    /// base from bottom-right back to bottom-left.
    /// </summary>
    public static GraphicsPath Triangle( RectangleF r )
    {
        GraphicsPath path = new GraphicsPath();
        path.StartFigure();
        path.AddLine( r.X, r.Y + r.Height, r.X + r.Width / 2, r.Y );
        path.AddLine( r.X + r.Width / 2, r.Y, r.X + r.Width, r.Y + r.Height );
        path.CloseFigure();
        return( path );
    }

    public static GraphicsPath TriangleRounded( Rectangle r, float radius ){ return TriangleRounded( new RectangleF( r.X, r.Y, r.Width, r.Height ), radius ); }
    /// <summary>
    /// Rounds each corner with a 120° arc. The apex circle is centered on the top middle, and the
    /// two base circles fit into the bottom corners. The sweeps 210 to 330, 330 to 450 and 90 to
    /// 210 run clockwise and add up to a full turn. GraphicsPath supplies the sides as straight
    /// segments between the arc ends.
    /// </summary>
    public static GraphicsPath TriangleRounded( RectangleF r, float radius )
    {
        GraphicsPath path = new GraphicsPath();
        path.StartFigure();
        path.AddArc( r.X + r.Width / 2 - radius, r.Y, radius * 2, radius * 2, 210, 120 );
        path.AddArc( r.X + r.Width - radius * 2, r.Y + r.Height - radius * 2, radius * 2, radius * 2, 330, 120 );
        path.AddArc( r.X, r.Y + r.Height - radius * 2, radius * 2, radius * 2,  90, 120 );
        path.CloseFigure();
        return( path );
    }

    public static GraphicsPath Star( Rectangle r ){ return Star( new RectangleF( r.X, r.Y, r.Width, r.Height ) ); }
    /// <summary>
    /// Ten points on a 32-step grid alternate between five outer tips at even indices and five
    /// inner notches at odd indices. They start at the top tip and go clockwise. The grid is
    /// symmetric about x 16: 20 pairs with 12, 31 with 1, 22 with 10, and 26 with 6.
    /// </summary>
    public static GraphicsPath Star( RectangleF r )
    {
        GraphicsPath path = new GraphicsPath();
        PointF[] point = new PointF[10];
        point[0].X = r.X + r.Width * 16.0f / 32.0f;
        point[0].Y = r.Y + r.Height * 0.0f / 32.0f;
        point[1].X = r.X + r.Width * 20.0f / 32.0f;
        point[1].Y = r.Y + r.Height * 12.0f / 32.0f;
        point[2].X = r.X + r.Width * 31.0f / 32.0f;
        point[2].Y = r.Y + r.Height * 12.0f / 32.0f;
        point[3].X = r.X + r.Width * 22.0f / 32.0f;
        point[3].Y = r.Y + r.Height * 18.0f / 32.0f;
        point[4].X = r.X + r.Width * 26.0f / 32.0f;
        point[4].Y = r.Y + r.Height * 29.0f / 32.0f;
        point[5].X = r.X + r.Width * 16.0f / 32.0f;
        point[5].Y = r.Y + r.Height * 22.0f / 32.0f;
        point[6].X = r.X + r.Width *  6.0f / 32.0f;
        point[6].Y = r.Y + r.Height * 29.0f / 32.0f;
        point[7].X = r.X + r.Width * 10.0f / 32.0f;
        point[7].Y = r.Y + r.Height * 18.0f / 32.0f;
        point[8].X = r.X + r.Width *  1.0f / 32.0f;
        point[8].Y = r.Y + r.Height * 12.0f / 32.0f;
        point[9].X = r.X + r.Width * 12.0f / 32.0f;
        point[9].Y = r.Y + r.Height * 12.0f / 32.0f;
        path.StartFigure();
        // AddPolygon closes the ring itself, so the last notch at index 9 joins back to the top
        // tip.
        path.AddPolygon( point );
        path.CloseFigure();
        return( path );
    }

    /// <summary>
    /// Seven points on a 12-step grid: a shaft from 4/12 to 8/12 of the height runs along the left
    /// third. Then a head starting 4/12 across spans the full height and narrows to the tip at the
    /// right middle.
    /// </summary>
    public static GraphicsPath ArrowRight( RectangleF r )
    {
        GraphicsPath path = new GraphicsPath();
        PointF[] point = new PointF[7];
        point[0].X = r.X + r.Width * 0.0f / 12.0f;
        point[0].Y = r.Y + r.Height * 4.0f / 12.0f;
        point[1].X = r.X + r.Width * 4.0f / 12.0f;
        point[1].Y = r.Y + r.Height * 4.0f / 12.0f;
        point[2].X = r.X + r.Width * 4.0f / 12.0f;
        point[2].Y = r.Y + r.Height * 0.0f / 12.0f;
        point[3].X = r.X + r.Width * 12.0f / 12.0f;
        point[3].Y = r.Y + r.Height * 6.0f / 12.0f;
        point[4].X = r.X + r.Width * 4.0f / 12.0f;
        point[4].Y = r.Y + r.Height * 12.0f / 12.0f;
        point[5].X = r.X + r.Width * 4.0f / 12.0f;
        point[5].Y = r.Y + r.Height * 8.0f / 12.0f;
        point[6].X = r.X + r.Width * 0.0f / 12.0f;
        point[6].Y = r.Y + r.Height * 8.0f / 12.0f;
        path.StartFigure();
        path.AddPolygon( point );
        path.CloseFigure();
        return( path );
    }

    public static GraphicsPath Check( Rectangle r ){ return Check( new RectangleF( r.X, r.Y, r.Width, r.Height ) ); }
    /// <summary>
    /// Traces a solid tick on a 32-step grid. It starts at the top of the long arm at (24,1), runs
    /// to (32,4), then down to the bottom between x 20 and x 10. It rises to the short arm's end at
    /// (4,18), crosses to (13,14), and drops into the inner corner at (15,20) before closing.
    /// </summary>
    public static GraphicsPath Check( RectangleF r )
    {
        GraphicsPath path = new GraphicsPath();
        PointF[] point = new PointF[7];
        point[0].X = r.X + r.Width * 24.0f / 32.0f;
        point[0].Y = r.Y + r.Height * 1.0f / 32.0f;
        point[1].X = r.X + r.Width * 32.0f / 32.0f;
        point[1].Y = r.Y + r.Height * 4.0f / 32.0f;
        point[2].X = r.X + r.Width * 20.0f / 32.0f;
        point[2].Y = r.Y + r.Height * 32.0f / 32.0f;
        point[3].X = r.X + r.Width * 10.0f / 32.0f;
        point[3].Y = r.Y + r.Height * 32.0f / 32.0f;
        point[4].X = r.X + r.Width *  4.0f / 32.0f;
        point[4].Y = r.Y + r.Height * 18.0f / 32.0f;
        point[5].X = r.X + r.Width * 13.0f / 32.0f;
        point[5].Y = r.Y + r.Height * 14.0f / 32.0f;
        point[6].X = r.X + r.Width * 15.0f / 32.0f;
        point[6].Y = r.Y + r.Height * 20.0f / 32.0f;
        path.StartFigure();
        path.AddPolygon( point );
        path.CloseFigure();
        return( path );
    }

    public static GraphicsPath Cancel( Rectangle r ){ return Cancel( new RectangleF( r.X, r.Y, r.Width, r.Height ) ); }
    /// <summary>
    /// Twelve points form a thick X: each arm end is a pair of points near a corner. Four inner
    /// points at the middle of each side, (16,8), (24,16), (16,24) and (8,16), make the notches
    /// between the arms.
    /// </summary>
    public static GraphicsPath Cancel( RectangleF r )
    {
        GraphicsPath path = new GraphicsPath();
        PointF[] point = new PointF[12];
        point[0].X = r.X + r.Width *  9.0f / 32.0f;
        point[0].Y = r.Y + r.Height *  1.0f / 32.0f;
        point[1].X = r.X + r.Width * 16.0f / 32.0f;
        point[1].Y = r.Y + r.Height *  8.0f / 32.0f;
        point[2].X = r.X + r.Width * 23.0f / 32.0f;
        point[2].Y = r.Y + r.Height *  1.0f / 32.0f;
        point[3].X = r.X + r.Width * 31.0f / 32.0f;
        point[3].Y = r.Y + r.Height *  9.0f / 32.0f;
        point[4].X = r.X + r.Width * 24.0f / 32.0f;
        point[4].Y = r.Y + r.Height * 16.0f / 32.0f;
        point[5].X = r.X + r.Width * 31.0f / 32.0f;
        point[5].Y = r.Y + r.Height * 23.0f / 32.0f;
        point[6].X = r.X + r.Width * 23.0f / 32.0f;
        point[6].Y = r.Y + r.Height * 31.0f / 32.0f;
        point[7].X = r.X + r.Width * 16.0f / 32.0f;
        point[7].Y = r.Y + r.Height * 24.0f / 32.0f;
        point[8].X = r.X + r.Width *  9.0f / 32.0f;
        point[8].Y = r.Y + r.Height * 31.0f / 32.0f;
        point[9].X = r.X + r.Width *  1.0f / 32.0f;
        point[9].Y = r.Y + r.Height * 23.0f / 32.0f;
        point[10].X = r.X + r.Width * 8.0f / 32.0f;
        point[10].Y = r.Y + r.Height * 16.0f / 32.0f;
        point[11].X = r.X + r.Width *  1.0f / 32.0f;
        point[11].Y = r.Y + r.Height *  9.0f / 32.0f;
        path.StartFigure();
        path.AddPolygon( point );
        path.CloseFigure();
        return( path );
    }

    public static GraphicsPath Minus( Rectangle r ){ return Minus( new RectangleF( r.X, r.Y, r.Width, r.Height ) ); }
    /// <summary>
    /// Makes a bar 28/32 of the width and 10/32 of the height, centered vertically because 11 and
    /// 21 average to 16.
    /// </summary>
    public static GraphicsPath Minus( RectangleF r )
    {
        GraphicsPath path = new GraphicsPath();
        PointF[] point = new PointF[4];
        point[0].X = r.X + r.Width *  2.0f / 32.0f;
        point[0].Y = r.Y + r.Height * 11.0f / 32.0f;
        point[1].X = r.X + r.Width * 30.0f / 32.0f;
        point[1].Y = r.Y + r.Height * 11.0f / 32.0f;
        point[2].X = r.X + r.Width * 30.0f / 32.0f;
        point[2].Y = r.Y + r.Height * 21.0f / 32.0f;
        point[3].X = r.X + r.Width *  2.0f / 32.0f;
        point[3].Y = r.Y + r.Height * 21.0f / 32.0f;
        path.StartFigure();
        path.AddPolygon( point );
        path.CloseFigure();
        return( path );
    }
}
}
