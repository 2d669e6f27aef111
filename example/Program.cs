using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using Library;

// Composes one picture from the library's parts and saves it, drawn at scale 2, as a PNG.
// Usage: mono Example.exe picture.png
class Program
{
	/// <summary>
	/// Items are drawn in the order they are added, so the rounded mat goes first and lies beneath
	/// the glyph, line, text and star.
	/// </summary>
	static void Main(string[] args)
	{
		DrawEngine engine = new DrawEngine(new Size(200, 120));
		engine.Add(new DrawMat(AutoShape.RectangleRounded(new Rectangle(10, 10, 180, 100), 12), Color.SteelBlue, true, true, true));
		engine.Add(new DrawImage(AutoGlyph.CheckBoxOn(2.0f, 32, 32, Color.White, Color.LimeGreen), false, true, new Rectangle(20, 20, 32, 32)));
		engine.Add(new DrawLine(Color.Orange, true, new Point(20, 95), new Point(180, 95), 3, LineCap.Round, LineCap.Round));
		engine.Add(new DrawText("Library", Color.White, true, new Point(120, 36), EngineXAlign.Center, EngineYAlign.Center, "DejaVu Sans", 20, FontStyle.Bold));
		engine.Add(new DrawHighlight(AutoShape.Star(new Rectangle(140, 55, 30, 30)), Color.Yellow));
		// Scale 2 gives a 400 by 240 bitmap; every coordinate above is in the engine's 200 by 120
		// units.
		Bitmap picture = engine.Draw(2.0f);
		picture.Save(args[0], ImageFormat.Png);
		engine.Free();
	}
}
