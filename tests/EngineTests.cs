/*
 * Checks DrawEngine as a whole. Draw must size the bitmap as the canvas size times the scale and
 * paint the items in the order they were added. Clone must give an engine unaffected by later
 * changes to the original, and Reset must dispose the items it held.
 */
using System;
using System.Drawing;
using Library;
using Xunit;

public class EngineTests
{
	[Fact]
	public void DrawDrawsEveryItemInOrderAtTheScaleAntiAliased()
	{
		DrawEngine engine = new DrawEngine(new Size(20, 10));
		engine.Add(new DrawMat(AutoShape.Ellipse(new Rectangle(0, 0, 10, 10)), Color.Red, false, false, false));
		engine.Add(new DrawMat(AutoShape.Rectangle(new Rectangle(5, 0, 10, 10)), Color.Blue, false, false, false));

		Bitmap picture = engine.Draw(2.0f);
		Assert.Equal(new Size(40, 20), picture.Size);
		// The blue rectangle, added second, overlaps the red ellipse, so pixel (16, 10), inside
		// both at scale 2, must be blue. Pixel (36, 10) lies right of the rectangle's scaled edge
		// at 30 and stays transparent.
		Assert.Equal(Color.Red.ToArgb(), picture.GetPixel(4, 10).ToArgb());
		Assert.Equal(Color.Blue.ToArgb(), picture.GetPixel(16, 10).ToArgb());
		Assert.Equal(0, picture.GetPixel(36, 10).A);
		// A pixel with alpha strictly between 0 and 255 shows that edges are anti-aliased; Draw
		// without a scale gives the unscaled size.
		Assert.Contains(Picture.Pixels(picture), argb => (argb >> 24 & 0xFF) > 0 && (argb >> 24 & 0xFF) < 255);
		Assert.Equal(new Size(20, 10), engine.Draw().Size);
	}

	[Fact]
	public void DrawGivesNoBitmapForASizeThatScalesToZero()
	{
		// A height of 1 at scale 0.5 leaves no whole pixel row, and Draw must then return null.
		Assert.Null(new DrawEngine(new Size(10, 1)).Draw(0.5f));
	}

	[Fact]
	public void CloneKeepsDrawingAsBeforeWhenTheOriginalChanges()
	{
		DrawEngine engine = new DrawEngine(new Size(40, 40));
		DrawMat mat = new DrawMat(AutoShape.Ellipse(new Rectangle(0, 0, 20, 20)), Color.Green, true, true, true);
		engine.Add(mat);
		engine.Add(new DrawImage(Picture.Solid(Color.Red), true, true, new Rectangle(20, 20, 10, 10)));
		engine.Add(new DrawText("A", Color.Blue, true, new Point(30, 0), EngineXAlign.Left, EngineYAlign.Top, "DejaVu Sans", 10, FontStyle.Bold));
		engine.Add(new DrawLine(Color.Black, true, new Point(0, 35), new Point(35, 35), 2));
		engine.Add(new DrawHighlight(AutoShape.Star(new Rectangle(0, 20, 15, 15)), Color.Yellow));
		int[] before = Picture.Pixels(engine.Draw(2.0f));

		DrawEngine copy = engine.Clone();
		// Moving the original mat's path and resetting the original must leave the copy's pixels
		// unchanged, so the test passes only if the copy shares no path, bitmap or item with the
		// original.
		ShapeUtility.Move(mat.the_path, 10, 10);
		engine.Reset(new Size(5, 5));

		Assert.Equal(before, Picture.Pixels(copy.Draw(2.0f)));
	}

	[Fact]
	public void ResetFreesTheItemsEmptiesTheListAndTakesTheNewSize()
	{
		Bitmap bitmap = Picture.Solid(Color.Red);
		DrawEngine engine = new DrawEngine(new Size(10, 10));
		engine.Add(new DrawImage(bitmap, false, false, new Rectangle(0, 0, 10, 10)));

		engine.Reset(new Size(30, 20));

		// Reading Width on a disposed Bitmap throws ArgumentException, which is how the test sees
		// that Reset disposed the image it held.
		Assert.Throws<ArgumentException>(() => bitmap.Width);
		Assert.Empty(engine.list_draw);
		Assert.Equal(new Size(30, 20), engine.Draw().Size);
	}
}
