/*
 * Checks how each drawable item lands on the canvas. Each item is rendered alone through
 * Picture.Render, and the test reads either the bounds of its non-transparent pixels with
 * Picture.Ink or single pixels. Positions in canvas units are expected to be multiplied by the
 * scale passed to Draw, and tolerances of one to a few pixels absorb anti-aliasing and font
 * metrics. Shadow, border and mat-edge flags are tested by comparing the drawn result with and
 * without them, and degenerate inputs must leave the bitmap wholly transparent.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using Library;
using Xunit;

public class DrawableTests
{
	/// <summary>
	/// Builds the same text anchored at (50, 25) with only the shadow flag and alignment varying,
	/// so the tests can compare alignments against one fixed point.
	/// </summary>
	static DrawText Text(bool shadow, EngineXAlign x_align, EngineYAlign y_align)
	{
		return new DrawText("Hello", Color.Black, shadow, new Point(50, 25), x_align, y_align, "DejaVu Sans", 12, FontStyle.Regular);
	}

	/// <summary>
	/// Shared 20 by 20 area at (10, 10); at scale 2 it covers pixels 20 to 60 on a 40 by 40 canvas,
	/// the numbers several asserts below rely on.
	/// </summary>
	static Rectangle Square = new Rectangle(10, 10, 20, 20);

	[Fact]
	public void TextIsCentredOnItsPointAndScaled()
	{
		Rectangle one = Picture.Ink(Picture.Render(Text(false, EngineXAlign.Center, EngineYAlign.Center), 100, 50, 1.0f));
		Rectangle two = Picture.Ink(Picture.Render(Text(false, EngineXAlign.Center, EngineYAlign.Center), 100, 50, 2.0f));

		// Doubling the scale should double the ink's size within four pixels. The ink's centre
		// should sit at the anchor (50, 25) times 2, which is (100, 50), within three pixels.
		Assert.InRange(two.Width, one.Width * 2 - 4, one.Width * 2 + 4);
		Assert.InRange(two.Height, one.Height * 2 - 4, one.Height * 2 + 4);
		Assert.InRange(two.X + two.Width / 2, 97, 103);
		Assert.InRange(two.Y + two.Height / 2, 47, 53);
	}

	[Fact]
	public void TextAlignsLeftTopAfterItsPointAndRightBottomBefore()
	{
		Rectangle left_top = Picture.Ink(Picture.Render(Text(false, EngineXAlign.Left, EngineYAlign.Top), 100, 50, 1.0f));
		Rectangle right_bottom = Picture.Ink(Picture.Render(Text(false, EngineXAlign.Right, EngineYAlign.Bottom), 100, 50, 1.0f));

		// Left and Top alignment put the ink just after the anchor (50, 25), while Right and
		// Bottom put it just before; each range allows a few pixels of font bearing.
		Assert.InRange(left_top.Left, 50, 54);
		Assert.InRange(left_top.Top, 25, 30);
		Assert.InRange(right_bottom.Right, 46, 52);
		Assert.InRange(right_bottom.Bottom, 18, 26);
	}

	[Fact]
	public void LineIsDrawnBetweenItsEndsScaled()
	{
		Bitmap picture = Picture.Render(new DrawLine(Color.Red, false, new Point(10, 20), new Point(40, 20), 4), 50, 40, 2.0f);

		// At scale 2 the line from x 10 to 40 at y 20, width 4, becomes x 20 to 80 and y 36 to 44.
		// Ink's right and bottom are exclusive, so each range allows a pixel of rounding or
		// anti-aliasing. Pixel (50, 40) is on the line's axis and must be fully red.
		Assert.Equal(Color.Red.ToArgb(), picture.GetPixel(50, 40).ToArgb());
		Rectangle ink = Picture.Ink(picture);
		Assert.Equal(20, ink.Left);
		Assert.InRange(ink.Right, 80, 81);
		Assert.InRange(ink.Top, 35, 36);
		Assert.InRange(ink.Bottom, 44, 45);
	}

	[Fact]
	public void LineStartCapReachesPastItsEnd()
	{
		Rectangle ink = Picture.Ink(Picture.Render(new DrawLine(Color.Red, false, new Point(10, 20), new Point(40, 20), 4, LineCap.Round, LineCap.Flat), 50, 40, 2.0f));

		// A round start cap reaches half the width, 2 units or 4 pixels at scale 2, before the
		// start at pixel 20, so the ink's left falls near 16.
		Assert.InRange(ink.Left, 14, 18);
	}

	[Fact]
	public void ImageIsStretchedIntoItsAreaScaled()
	{
		Bitmap picture = Picture.Render(new DrawImage(Picture.Solid(Color.Red), false, false, new Rectangle(10, 5, 20, 10)), 40, 20, 2.0f);

		// The 2 by 2 solid bitmap is stretched into (10, 5, 20, 10), which at scale 2 becomes 40
		// by 20 pixels starting at (20, 10).
		Assert.Equal(Color.Red.ToArgb(), picture.GetPixel(40, 20).ToArgb());
		Rectangle ink = Picture.Ink(picture);
		Assert.Equal(new Point(20, 10), ink.Location);
		Assert.InRange(ink.Width, 40, 41);
		Assert.InRange(ink.Height, 20, 21);
	}

	[Fact]
	public void MatFillsItsPathScaled()
	{
		Bitmap picture = Picture.Render(new DrawMat(AutoShape.Rectangle(Square), Color.Green, false, false, false), 40, 40, 2.0f);

		Assert.Equal(Color.Green.ToArgb(), picture.GetPixel(40, 40).ToArgb());
		Rectangle ink = Picture.Ink(picture);
		Assert.Equal(new Point(20, 20), ink.Location);
		Assert.InRange(ink.Width, 40, 41);
	}

	[Fact]
	public void HighlightFadesInDownItsPathScaled()
	{
		Bitmap picture = Picture.Render(new DrawHighlight(AutoShape.Rectangle(Square), Color.White), 40, 40, 2.0f);

		Assert.Equal(new Point(20, 20), Picture.Ink(picture).Location);
		Assert.InRange(Picture.Ink(picture).Width, 40, 41);
		// The highlight's alpha must grow down the path. Row 24 is near the top of the scaled
		// square that spans 20 to 60, and row 56 is near its bottom.
		Assert.True(picture.GetPixel(40, 24).A < picture.GetPixel(40, 56).A);
	}

	[Fact]
	public void ShadowsReachBelowAndRightOfTheItem()
	{
		// Each factory builds the same item with or without its shadow, so the shadow flag is the
		// only difference between the two renders.
		Func<bool, DrawObject>[] items = {
			shadow => Text(shadow, EngineXAlign.Left, EngineYAlign.Top),
			shadow => new DrawLine(Color.Red, shadow, new Point(10, 20), new Point(40, 20), 4),
			shadow => new DrawImage(Picture.Solid(Color.Red), shadow, false, Square),
			shadow => new DrawMat(AutoShape.Rectangle(Square), Color.Green, shadow, false, false),
		};
		foreach (Func<bool, DrawObject> item in items)
		{
			Rectangle without = Picture.Ink(Picture.Render(item(false), 100, 50, 1.0f));
			Rectangle with = Picture.Ink(Picture.Render(item(true), 100, 50, 1.0f));
			Assert.True(with.Right > without.Right && with.Bottom > without.Bottom, item(false).GetType().Name);
		}
	}

	[Fact]
	public void BordersAndTheMatEdgeOutlineTheItem()
	{
		Bitmap image = Picture.Render(new DrawImage(Picture.Solid(Color.Red), false, true, Square), 40, 40, 2.0f);
		Bitmap mat = Picture.Render(new DrawMat(AutoShape.Rectangle(Square), Color.Green, false, false, true), 40, 40, 2.0f);
		Bitmap edge = Picture.Render(new DrawMat(AutoShape.Rectangle(Square), Color.Green, false, true, false), 40, 40, 2.0f);
		// Pixel (20, 40) is on the left edge of the scaled square, so a border draws black there
		// over the image or the mat fill. With the edge flag, the mat's ink instead starts two
		// pixels outside the square, at (18, 18), with its right edge near 62.
		Assert.Equal(Color.Black.ToArgb(), image.GetPixel(20, 40).ToArgb());
		Assert.Equal(Color.Black.ToArgb(), mat.GetPixel(20, 40).ToArgb());
		Assert.Equal(new Point(18, 18), Picture.Ink(edge).Location);
		Assert.InRange(Picture.Ink(edge).Right, 62, 64);
	}

	[Fact]
	public void NothingIsDrawnWithoutSomethingToDraw()
	{
		// None of these items has anything to draw: a line whose ends coincide even with round
		// caps, an image with no bitmap, an image of zero width, and a highlight over an empty
		// path. Each must leave the render wholly transparent, even with shadows and borders
		// switched on.
		DrawObject[] empty = {
			new DrawLine(Color.Red, true, new Point(10, 10), new Point(10, 10), 4, LineCap.Round, LineCap.Round),
			new DrawImage(null, true, true, Square),
			new DrawImage(Picture.Solid(Color.Red), true, true, new Rectangle(10, 10, 0, 20)),
			new DrawHighlight(new GraphicsPath(), Color.White),
		};
		foreach (DrawObject item in empty)
			Assert.Equal(Rectangle.Empty, Picture.Ink(Picture.Render(item, 40, 40, 2.0f)));
	}
}
