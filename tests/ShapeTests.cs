/*
 * Checks the shape, glyph and path helpers apart from the engine. Each AutoShape must yield a
 * closed path inside its rectangle. Each AutoGlyph must give a bitmap of its size times the scale,
 * with its ink centred in a square and drawn in its colour. ShapeRender and ShapeUtility must
 * paint, move, spin and grow paths as the asserts trace.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using Library;
using Xunit;

public class ShapeTests
{
	/// <summary>
	/// Compares bounds to three decimal places, since path points are floats.
	/// </summary>
	static void AssertBounds(RectangleF expected, GraphicsPath path)
	{
		RectangleF bounds = path.GetBounds();
		Assert.Equal(expected.X, bounds.X, 3);
		Assert.Equal(expected.Y, bounds.Y, 3);
		Assert.Equal(expected.Width, bounds.Width, 3);
		Assert.Equal(expected.Height, bounds.Height, 3);
	}

	[Fact]
	public void AutoShapesAreClosedPathsInsideTheirRectangle()
	{
		RectangleF r = new RectangleF(10, 20, 40, 30);
		GraphicsPath[] shapes = { AutoShape.Ellipse(r), AutoShape.Rectangle(r), AutoShape.RectangleRounded(r, 5), AutoShape.Triangle(r), AutoShape.TriangleRounded(r, 5), AutoShape.Star(r), AutoShape.ArrowRight(r), AutoShape.Check(r), AutoShape.Cancel(r), AutoShape.Minus(r) };
		foreach (GraphicsPath shape in shapes)
		{
			RectangleF bounds = shape.GetBounds();
			// Every shape must stay inside the rectangle and span at least three quarters of its
			// width. The last point's type must carry the close-subpath flag, so the figure is
			// closed.
			Assert.True(r.Contains(bounds) && bounds.Width >= r.Width * 3 / 4, bounds.ToString());
			Assert.NotEqual(0, shape.PathTypes[shape.PointCount - 1] & (int)PathPointType.CloseSubpath);
		}
		AssertBounds(r, AutoShape.Ellipse(r));
		AssertBounds(r, AutoShape.RectangleRounded(r, 5));
		AssertBounds(r, AutoShape.Triangle(r));
	}

	[Fact]
	public void GlyphsAreDrawnInTheirColourInACentredSquare()
	{
		Func<float, int, int, Color, Bitmap>[] glyphs = { AutoGlyph.Open, AutoGlyph.Cancel, AutoGlyph.Plus, AutoGlyph.Minus, AutoGlyph.Box, AutoGlyph.Check, AutoGlyph.CheckBoxOff, AutoGlyph.CheckBoxOn, AutoGlyph.Drop, AutoGlyph.ArrowDown, AutoGlyph.Pop };
		foreach (Func<float, int, int, Color, Bitmap> glyph in glyphs)
		{
			Bitmap bitmap = glyph(2.0f, 20, 10, Color.Red);
			// At scale 2 a 20 by 10 glyph is a 40 by 20 bitmap. A centred 20 by 20 square spans x
			// 10 to 30, so ink within 9 to 31 allows a pixel of anti-aliasing on each side.
			Assert.Equal(new Size(40, 20), bitmap.Size);
			Rectangle ink = Picture.Ink(bitmap);
			Assert.True(ink.Left >= 9 && ink.Right <= 31 && ink.Width > 8, glyph.Method.Name + " " + ink);
			Assert.Contains(Color.Red.ToArgb(), Picture.Pixels(bitmap));
			// Every pixel's green and blue bytes must be zero, so a red glyph holds only red at
			// varying alpha.
			Assert.All(Picture.Pixels(bitmap), argb => Assert.Equal(0, argb & 0xFFFF));
		}
	}

	[Fact]
	public void GlyphsAreBlackUnlessGivenColoursAndTheCheckBoxTakesTwo()
	{
		Assert.Equal(Color.Black.ToArgb(), AutoGlyph.Plus(1.0f, 12, 12).GetPixel(6, 6).ToArgb());
		int[] pixels = Picture.Pixels(AutoGlyph.CheckBoxOn(1.0f, 40, 40, Color.Red, Color.Blue));
		Assert.Contains(Color.Red.ToArgb(), pixels);
		Assert.Contains(Color.Blue.ToArgb(), pixels);
	}

	[Fact]
	public void ButtonAndHighlightPaintTheirPath()
	{
		Bitmap button = new Bitmap(60, 60);
		ShapeRender.Button(button, AutoShape.Rectangle(new Rectangle(10, 10, 40, 40)), Color.Blue);
		Bitmap highlight = new Bitmap(60, 60);
		using (Graphics g = Graphics.FromImage(highlight))
			ShapeRender.Highlight(g, AutoShape.Rectangle(new Rectangle(10, 10, 40, 40)), Color.Blue);

		// The button must be light near its top-left and full blue but dark near its bottom-right.
		// It must have opaque, darker pixels just past its right and bottom edges and nothing left
		// of it.
		Assert.True(button.GetPixel(12, 12).R > 200 && button.GetPixel(47, 47).R < 60 && button.GetPixel(47, 47).B == 255);
		Assert.True(button.GetPixel(51, 30).A == 255 && button.GetPixel(51, 30).B < 200 && button.GetPixel(30, 51).B < 200);
		Assert.Equal(0, button.GetPixel(9, 30).A);
		// The highlight's alpha must grow from top to bottom, and its left edge at x 10 must be
		// more opaque than the inside.
		Assert.True(highlight.GetPixel(30, 12).A < highlight.GetPixel(30, 48).A && highlight.GetPixel(30, 48).A < highlight.GetPixel(10, 30).A);
	}

	[Fact]
	public void MoveSpinAndGrowAPath()
	{
		GraphicsPath path = AutoShape.Rectangle(new Rectangle(10, 10, 20, 10));
		// Move by (5, -3) gives (15, 7). Spin by 90 turns the 20 by 10 box about its centre (25,
		// 12) into 10 by 20 at (20, 2). Grow by 2 then doubles it about the same centre into 20 by
		// 40 at (15, -8).
		ShapeUtility.Move(path, 5, -3);
		AssertBounds(new RectangleF(15, 7, 20, 10), path);
		ShapeUtility.Spin(path, 90);
		AssertBounds(new RectangleF(20, 2, 10, 20), path);
		ShapeUtility.Grow(path, 2);
		AssertBounds(new RectangleF(15, -8, 20, 40), path);
	}
}
