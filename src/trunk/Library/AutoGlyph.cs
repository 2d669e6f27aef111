/*
 * Draws small single-color icons into new bitmaps: a right-pointing triangle, crosses, plus and
 * minus bars, a square outline, a tick, checkbox frames, a chevron, a down arrow and a ring of
 * rays. Every glyph method sizes its bitmap to scale times x by scale times y, truncated to whole
 * pixels. It fits the drawing into the largest centered square of side d and places every point as
 * a fixed fraction of d, so glyphs stay square and centered at any bitmap shape. Each overload
 * without a color draws in black. CheckBoxOn builds its result by painting a Check bitmap of the
 * same size over a CheckBoxOff bitmap. Each call returns a new bitmap that the caller owns and
 * must dispose.
 */
using System ;
using System.Drawing ;
using System.Drawing.Drawing2D ;

namespace Library
{
/// <summary>
/// Stateless: every member is static and works only from its arguments, so calls need no order and
/// share nothing.
/// </summary>
public class AutoGlyph
{
    public static Bitmap Open( float scale, int x, int y ){ return Open( scale, x, y, Color.Black ); }
    /// <summary>
    /// Fills a right-pointing triangle: its vertical edge sits at 2/7 of d and spans 1/8 to 7/8 of
    /// d in height, and its tip is 5/7 across and halfway down.
    /// </summary>
    public static Bitmap Open( float scale, int x, int y, Color color )
    {
        // Sizes truncate toward zero: scale 1.5 with x 20 and y 16 gives a 30 by 24 bitmap. A
        // product below 1 gives 0, and new Bitmap then throws ArgumentException.
        int w = (int)( scale * x );
        int h = (int)( scale * y );
        Bitmap bitmap = new Bitmap( w, h );
        Graphics g = Graphics.FromImage( bitmap );
        // Anti-aliasing softens the slanted edges; the new bitmap starts fully transparent, so
        // only the drawn shape carries color.
        g.SmoothingMode = SmoothingMode.AntiAlias;
        g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
        // Uses the largest centered square: for 30 by 24, d is 24, x0 is 3 and y0 is 0, so the
        // wider side gets equal 3-pixel margins.
        int d = Math.Min( w, h );
        int x0 = ( w - d ) / 2;
        int y0 = ( h - d ) / 2;
        GraphicsPath path = new GraphicsPath();
        path.StartFigure();
        // d * 2 is integer arithmetic, but dividing by 7.0f is floating point, so points keep
        // sub-pixel positions. With d 24 the vertices are about (6.86, 3), (17.14, 12) and (6.86,
        // 21), before the x0 and y0 offsets.
        path.AddLine( x0 + d * 2 / 7.0f, y0 + d * 1 / 8.0f, x0 + d * 5 / 7.0f, y0 + d * 4 / 8.0f );
        path.AddLine( x0 + d * 5 / 7.0f, y0 + d * 4 / 8.0f, x0 + d * 2 / 7.0f, y0 + d * 7 / 8.0f );
        // CloseFigure adds the third edge from the last point back to the start, so the fill
        // covers a closed triangle.
        path.CloseFigure();
        Brush brush = new SolidBrush( color );
        g.FillPath( brush, path );
        // The brush and the graphics are released here; the bitmap is not, because it is returned.
        brush.Dispose();
        g.Dispose();
        return( bitmap );
    }
    public static Bitmap Cancel( float scale, int x, int y ){ return Cancel( scale, x, y, Color.Black ); }
    /// <summary>
    /// Draws an X as two strokes between opposite corners of an inner square that runs from 1/6 to
    /// 5/6 of d.
    /// </summary>
    public static Bitmap Cancel( float scale, int x, int y, Color color )
    {
        int w = (int)( scale * x );
        int h = (int)( scale * y );
        Bitmap bitmap = new Bitmap( w, h );
        Graphics g = Graphics.FromImage( bitmap );
        g.SmoothingMode = SmoothingMode.AntiAlias;
        g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
        int d = Math.Min( w, h );
        int x0 = ( w - d ) / 2;
        int y0 = ( h - d ) / 2;
        // Stroke width is a sixth of d and is centered on each line: with d 24, each 4-pixel
        // stroke spreads 2 pixels to either side.
        float th = d / 6.0f;
        Pen pen = new Pen( color, th );
        g.DrawLine( pen, x0 + d * 1 / 6.0f, y0 + d * 1 / 6.0f, x0 + d * 5 / 6.0f, y0 + d * 5 / 6.0f );
        g.DrawLine( pen, x0 + d * 1 / 6.0f, y0 + d * 5 / 6.0f, x0 + d * 5 / 6.0f, y0 + d * 1 / 6.0f );
        pen.Dispose();
        g.Dispose();
        return( bitmap );
    }
    public static Bitmap Plus( float scale, int x, int y ){ return Plus( scale, x, y, Color.Black ); }
    /// <summary>
    /// Uses the same pen and inset as Cancel, but the two strokes cross at the center: one
    /// horizontal and one vertical, both at 3/6 of d.
    /// </summary>
    public static Bitmap Plus( float scale, int x, int y, Color color )
    {
        int w = (int)( scale * x );
        int h = (int)( scale * y );
        Bitmap bitmap = new Bitmap( w, h );
        Graphics g = Graphics.FromImage( bitmap );
        g.SmoothingMode = SmoothingMode.AntiAlias;
        g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
        int d = Math.Min( w, h );
        int x0 = ( w - d ) / 2;
        int y0 = ( h - d ) / 2;
        float th = d / 6.0f;
        Pen pen = new Pen( color, th );
        g.DrawLine( pen, x0 + d * 1 / 6.0f, y0 + d * 3 / 6.0f, x0 + d * 5 / 6.0f, y0 + d * 3 / 6.0f );
        g.DrawLine( pen, x0 + d * 3 / 6.0f, y0 + d * 1 / 6.0f, x0 + d * 3 / 6.0f, y0 + d * 5 / 6.0f );
        pen.Dispose();
        g.Dispose();
        return( bitmap );
    }
    public static Bitmap Minus( float scale, int x, int y ){ return Minus( scale, x, y, Color.Black ); }
    /// <summary>
    /// Draws only the horizontal stroke of Plus, with the same width and span.
    /// </summary>
    public static Bitmap Minus( float scale, int x, int y, Color color )
    {
        int w = (int)( scale * x );
        int h = (int)( scale * y );
        Bitmap bitmap = new Bitmap( w, h );
        Graphics g = Graphics.FromImage( bitmap );
        g.SmoothingMode = SmoothingMode.AntiAlias;
        g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
        int d = Math.Min( w, h );
        int x0 = ( w - d ) / 2;
        int y0 = ( h - d ) / 2;
        float th = d / 6.0f;
        Pen pen = new Pen( color, th );
        g.DrawLine( pen, x0 + d * 1 / 6.0f, y0 + d * 3 / 6.0f, x0 + d * 5 / 6.0f, y0 + d * 3 / 6.0f );
        pen.Dispose();
        g.Dispose();
        return( bitmap );
    }
    public static Bitmap Box( float scale, int x, int y ){ return Box( scale, x, y, Color.Black ); }
    /// <summary>
    /// Outlines the whole centered square with a pen an eighth of d wide.
    /// </summary>
    public static Bitmap Box( float scale, int x, int y, Color color )
    {
        int w = (int)( scale * x );
        int h = (int)( scale * y );
        Bitmap bitmap = new Bitmap( w, h );
        Graphics g = Graphics.FromImage( bitmap );
        g.SmoothingMode = SmoothingMode.AntiAlias;
        g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
        int d = Math.Min( w, h );
        int x0 = ( w - d ) / 2;
        int y0 = ( h - d ) / 2;
        float th = d / 8.0f;
        // th2 is half the pen width, rounded down. Insetting the rectangle by th2 keeps the outer
        // half of the centered stroke inside the bitmap.
        int th2 = (int)( th / 2.0f );
        Pen pen = new Pen( color, th );
        // The -1 allows for DrawRectangle covering width plus one pixels. With d 32, th is 4 and
        // th2 is 2, so the rectangle starts at offset 2 with sides of 27. Its far edge lands at
        // offset 29, and the stroke reaches offset 31, the last pixel of the square.
        g.DrawRectangle( pen, x0 + th2, y0 + th2, d - th2 * 2 - 1, d - th2 * 2 - 1 );
        pen.Dispose();
        g.Dispose();
        return( bitmap );
    }
    public static Bitmap Check( float scale, int x, int y ){ return Check( scale, x, y, Color.Black ); }
    /// <summary>
    /// Draws a tick as two strokes that meet at (5/10, 8/10) of d. A short stroke comes down from
    /// the left, and a long stroke rises to the top edge of the square at 8/10 across.
    /// </summary>
    public static Bitmap Check( float scale, int x, int y, Color color )
    {
        int w = (int)( scale * x );
        int h = (int)( scale * y );
        Bitmap bitmap = new Bitmap( w, h );
        Graphics g = Graphics.FromImage( bitmap );
        g.SmoothingMode = SmoothingMode.AntiAlias;
        g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
        int d = Math.Min( w, h );
        int x0 = ( w - d ) / 2;
        int y0 = ( h - d ) / 2;
        float th = d / 6.0f;
        Pen pen = new Pen( color, th );
        g.DrawLine( pen, x0 + d * 3 / 10.0f, y0 + d * 4 / 10.0f, x0 + d * 5 / 10.0f, y0 + d * 8 / 10.0f );
        g.DrawLine( pen, x0 + d * 5 / 10.0f, y0 + d * 8 / 10.0f, x0 + d * 8 / 10.0f, y0 + d * 0 / 10.0f );
        pen.Dispose();
        g.Dispose();
        return( bitmap );
    }
    public static Bitmap CheckBoxOff( float scale, int x, int y ){ return CheckBoxOff( scale, x, y, Color.Black ); }
    /// <summary>
    /// Outlines a frame from 2/10 to 8/10 across and 2/10 to 7/10 down, so it is wider than tall.
    /// It uses four separate lines and a pen a twelfth of d wide.
    /// </summary>
    public static Bitmap CheckBoxOff( float scale, int x, int y, Color color )
    {
        int w = (int)( scale * x );
        int h = (int)( scale * y );
        Bitmap bitmap = new Bitmap( w, h );
        Graphics g = Graphics.FromImage( bitmap );
        g.SmoothingMode = SmoothingMode.AntiAlias;
        g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
        int d = Math.Min( w, h );
        int x0 = ( w - d ) / 2;
        int y0 = ( h - d ) / 2;
        float th = d / 12.0f;
        Pen pen = new Pen( color, th );
        g.DrawLine( pen, x0 + d * 2 / 10.0f, y0 + d * 2 / 10.0f, x0 + d * 8 / 10.0f, y0 + d * 2 / 10.0f );
        g.DrawLine( pen, x0 + d * 8 / 10.0f, y0 + d * 2 / 10.0f, x0 + d * 8 / 10.0f, y0 + d * 7 / 10.0f );
        g.DrawLine( pen, x0 + d * 8 / 10.0f, y0 + d * 7 / 10.0f, x0 + d * 2 / 10.0f, y0 + d * 7 / 10.0f );
        g.DrawLine( pen, x0 + d * 2 / 10.0f, y0 + d * 7 / 10.0f, x0 + d * 2 / 10.0f, y0 + d * 2 / 10.0f );
        pen.Dispose();
        g.Dispose();
        return( bitmap );
    }
    public static Bitmap CheckBoxOn( float scale, int x, int y ){ return CheckBoxOn( scale, x, y, Color.Black ); }
    public static Bitmap CheckBoxOn( float scale, int x, int y, Color color )
    {
        // Uses the one color for both the frame and the tick.
        return( CheckBoxOn( scale, x, y, color, color ) );
    }
    /// <summary>
    /// Both bitmaps come from the same scale, x and y, so they have equal size and share the
    /// centered square, and drawing the overlay at 0,0 aligns them. The tick's long stroke rises to
    /// the top of the square, above the frame's top edge at 2/10 of d.
    /// </summary>
    public static Bitmap CheckBoxOn( float scale, int x, int y, Color c_box, Color c_check )
    {
        Bitmap bitmap = CheckBoxOff( scale, x, y, c_box );
        Graphics g = Graphics.FromImage( bitmap );
        Bitmap overlay = Check( scale, x, y, c_check );
        // The overlay's transparent background lets the frame show everywhere except under the
        // tick strokes.
        g.DrawImage( overlay, 0, 0 );
        // Only the temporary overlay is disposed; the frame bitmap is returned to the caller.
        overlay.Dispose();
        g.Dispose();
        return( bitmap );
    }
    public static Bitmap Drop( float scale, int x, int y ){ return Drop( scale, x, y, Color.Black ); }
    /// <summary>
    /// Draws a downward chevron: two strokes run from 2/6 down at the sides to a point at 5/6 of d
    /// in the middle.
    /// </summary>
    public static Bitmap Drop( float scale, int x, int y, Color color )
    {
        int w = (int)( scale * x );
        int h = (int)( scale * y );
        Bitmap bitmap = new Bitmap( w, h );
        Graphics g = Graphics.FromImage( bitmap );
        g.SmoothingMode = SmoothingMode.AntiAlias;
        g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
        int d = Math.Min( w, h );
        int x0 = ( w - d ) / 2;
        int y0 = ( h - d ) / 2;
        float th = d / 6.0f;
        Pen pen = new Pen( color, th );
        g.DrawLine( pen, x0 + d * 1 / 6.0f, y0 + d * 2 / 6.0f, x0 + d * 3 / 6.0f, y0 + d * 5 / 6.0f );
        g.DrawLine( pen, x0 + d * 3 / 6.0f, y0 + d * 5 / 6.0f, x0 + d * 5 / 6.0f, y0 + d * 2 / 6.0f );
        pen.Dispose();
        g.Dispose();
        return( bitmap );
    }
    public static Bitmap ArrowDown( float scale, int x, int y ){ return ArrowDown( scale, x, y, Color.Black ); }
    /// <summary>
    /// Draws a chevron whose point at (3/6, 5/6) of d is also the bottom of a vertical shaft
    /// running up to 1/6.
    /// </summary>
    public static Bitmap ArrowDown( float scale, int x, int y, Color color )
    {
        int w = (int)( scale * x );
        int h = (int)( scale * y );
        Bitmap bitmap = new Bitmap( w, h );
        Graphics g = Graphics.FromImage( bitmap );
        g.SmoothingMode = SmoothingMode.AntiAlias;
        g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
        int d = Math.Min( w, h );
        int x0 = ( w - d ) / 2;
        int y0 = ( h - d ) / 2;
        float th = d / 6.0f;
        Pen pen = new Pen( color, th );
        g.DrawLine( pen, x0 + d * 1 / 6.0f, y0 + d * 3 / 6.0f, x0 + d * 3 / 6.0f, y0 + d * 5 / 6.0f );
        g.DrawLine( pen, x0 + d * 3 / 6.0f, y0 + d * 5 / 6.0f, x0 + d * 5 / 6.0f, y0 + d * 3 / 6.0f );
        g.DrawLine( pen, x0 + d * 3 / 6.0f, y0 + d * 5 / 6.0f, x0 + d * 3 / 6.0f, y0 + d * 1 / 6.0f );
        pen.Dispose();
        g.Dispose();
        return( bitmap );
    }
    public static Bitmap Pop( float scale, int x, int y ){ return Pop( scale, x, y, Color.Black ); }
    /// <summary>
    /// Draws six short rays on a 9-step grid around the point (4/9, 4/9) of d; each ray starts near
    /// the middle and points outward.
    /// </summary>
    public static Bitmap Pop( float scale, int x, int y, Color color )
    {
        int w = (int)( scale * x );
        int h = (int)( scale * y );
        Bitmap bitmap = new Bitmap( w, h );
        Graphics g = Graphics.FromImage( bitmap );
        g.SmoothingMode = SmoothingMode.AntiAlias;
        g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
        int d = Math.Min( w, h );
        int x0 = ( w - d ) / 2;
        int y0 = ( h - d ) / 2;
        // Pen width is an eighth of d, thinner than the sixth used by the other stroke glyphs.
        float th = d / 8.0f;
        Pen pen = new Pen( color, th );
        // Rays come in mirror pairs about the vertical line at 4/9 of d: this one, from 5 to 6
        // across, pairs with the one from 3 to 2. Likewise, the right ray from 6 to 8 pairs with
        // the left ray from 2 to 0.
        g.DrawLine( pen, x0 + d * 5 / 9.0f, y0 + d * 2 / 9.0f, x0 + d * 6 / 9.0f, y0 + d * 0 / 9.0f );
        g.DrawLine( pen, x0 + d * 6 / 9.0f, y0 + d * 4 / 9.0f, x0 + d * 8 / 9.0f, y0 + d * 4 / 9.0f );
        g.DrawLine( pen, x0 + d * 5 / 9.0f, y0 + d * 6 / 9.0f, x0 + d * 6 / 9.0f, y0 + d * 8 / 9.0f );
        g.DrawLine( pen, x0 + d * 3 / 9.0f, y0 + d * 6 / 9.0f, x0 + d * 2 / 9.0f, y0 + d * 8 / 9.0f );
        g.DrawLine( pen, x0 + d * 2 / 9.0f, y0 + d * 4 / 9.0f, x0 + d * 0 / 9.0f, y0 + d * 4 / 9.0f );
        g.DrawLine( pen, x0 + d * 3 / 9.0f, y0 + d * 2 / 9.0f, x0 + d * 2 / 9.0f, y0 + d * 0 / 9.0f );
        pen.Dispose();
        g.Dispose();
        return( bitmap );
    }
}
}
