// Replacement for the old iTextSharp 4 API that FormEvalDisp calls: no package serves it.
// Fonts and colours; font names map to the DejaVu fonts that PdfSharpCore finds on the machine.
using PdfSharpCore.Drawing;
using PdfSharpCore.Pdf;

namespace iTextSharp.text
{
	public class Color
	{
		public static readonly Color BLACK = new Color(0, 0, 0);
		public static readonly Color WHITE = new Color(255, 255, 255);
		public static readonly Color LIGHT_GRAY = new Color(192, 192, 192);
		public static readonly Color DARK_GRAY = new Color(64, 64, 64);

		readonly int red, green, blue;

		public Color(int red, int green, int blue)
		{
			this.red = red;
			this.green = green;
			this.blue = blue;
		}

		public Color(System.Drawing.Color color) : this(color.R, color.G, color.B)
		{
		}

		internal XColor ToXColor()
		{
			return XColor.FromArgb(red, green, blue);
		}
	}

	public class Font
	{
		public const int NORMAL = 0;
		public const int BOLD = 1;

		readonly string family;
		readonly int style;
		XFont xfont;

		internal float Size { get; }
		public Color Color { get; set; } = Color.BLACK;

		internal Font(string family, float size, int style)
		{
			this.family = family;
			this.style = style;
			Size = size;
		}

		internal XFont XFont
		{
			get
			{
				if (xfont == null)
					xfont = new XFont(family, Size, (style & BOLD) != 0 ? XFontStyle.Bold : XFontStyle.Regular, new XPdfFontOptions(PdfFontEncoding.Unicode));
				return xfont;
			}
		}
	}

	public static class FontFactory
	{
		/// <summary>The font of a paragraph made without one, as iTextSharp's Helvetica 12.</summary>
		internal static Font DefaultFont
		{
			get { return GetFont("Helvetica", 12, Font.NORMAL); }
		}

		/// <summary>Times maps to DejaVu Serif Condensed, Courier to DejaVu Sans Mono, every other name (Tahoma, Arial, Helvetica) to DejaVu Sans Condensed.</summary>
		public static Font GetFont(string fontname, float size, int style)
		{
			string name = (fontname ?? "").ToLowerInvariant();
			string family;
			if (name.Contains("courier"))
				family = "DejaVu Sans Mono";
			else if (name.Contains("times"))
				family = "DejaVu Serif Condensed";
			else
				family = "DejaVu Sans Condensed";
			return new Font(family, size, style);
		}
	}
}
