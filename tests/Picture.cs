/*
 * Renders one item alone on a fresh engine, makes tiny solid bitmaps to draw as images, and reads
 * a drawn result back as ink bounds or a flat ARGB array that the tests compare.
 */
using System;
using System.Drawing;
using Library;

// What the tests read off a drawn Bitmap.
static class Picture
{
	public static Bitmap Render(DrawObject item, int width, int height, float scale)
	{
		DrawEngine engine = new DrawEngine(new Size(width, height));
		engine.Add(item);
		return engine.Draw(scale);
	}

	public static Bitmap Solid(Color color)
	{
		Bitmap bitmap = new Bitmap(2, 2);
		using (Graphics g = Graphics.FromImage(bitmap))
			g.Clear(color);
		return bitmap;
	}

	// Bounds of the pixels that are not wholly transparent; Rectangle.Empty when there are none.
	public static Rectangle Ink(Bitmap bitmap)
	{
		// The minimums start at the bitmap's size and the maximums at -1, so any inked pixel
		// replaces them; if x1 is still -1, no inked pixel was found.
		int x0 = bitmap.Width, y0 = bitmap.Height, x1 = -1, y1 = -1;
		for (int y = 0; y < bitmap.Height; y++)
			for (int x = 0; x < bitmap.Width; x++)
				if (bitmap.GetPixel(x, y).A > 0)
				{
					x0 = Math.Min(x0, x);
					y0 = Math.Min(y0, y);
					x1 = Math.Max(x1, x);
					y1 = Math.Max(y1, y);
				}
		// Adding 1 makes Right and Bottom exclusive, so a single inked pixel at (3, 4) gives a 1
		// by 1 rectangle there.
		return x1 < 0 ? Rectangle.Empty : Rectangle.FromLTRB(x0, y0, x1 + 1, y1 + 1);
	}

	public static int[] Pixels(Bitmap bitmap)
	{
		int[] pixels = new int[bitmap.Width * bitmap.Height];
		for (int i = 0; i < pixels.Length; i++)
			pixels[i] = bitmap.GetPixel(i % bitmap.Width, i / bitmap.Width).ToArgb();
		return pixels;
	}
}
