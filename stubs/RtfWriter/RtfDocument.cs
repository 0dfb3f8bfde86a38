// Replacement for the RtfWriter library that FormEvalDisp calls: no package serves it. Writes real RTF.
// The document: paper, margins, font and colour tables, the footer and the body.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace RtfWriter
{
	public enum PaperSize { A4 }

	public enum PaperOrientation { PORTRAIT }

	public enum Lcid { German = 1031 }

	public enum Direction { Top, Right, Bottom, Left }

	/// <summary>Font and size a new document starts with.</summary>
	public static class DefaultValue
	{
		public static string Font = "Times New Roman";
		public static float FontSize = 12;
	}

	public static class RtfUtility
	{
		/// <summary>
		/// In this stub the width is always the A4 portrait one, 210 mm / 25.4 × 72 ≈ 595.3 pt, and
		/// both arguments are ignored; the RtfWriter library picks the width by paper size and
		/// orientation, taking the longer side for landscape.
		/// </summary>
		public static float paperWidthInPt(PaperSize size, PaperOrientation orientation)
		{
			return 210f / 25.4f * 72f;
		}

		/// <summary>
		/// As with the width, this stub always gives the A4 portrait height, 297 mm / 25.4 × 72 ≈
		/// 841.9 pt, whatever is passed, where the library derives it from size and orientation.
		/// </summary>
		internal static float paperHeightInPt(PaperSize size, PaperOrientation orientation)
		{
			return 297f / 25.4f * 72f;
		}

		internal static int Twips(float points)
		{
			return (int)System.Math.Round(points * 20);
		}

		/// <summary>Text as RTF: control characters escaped, line breaks as \line, non-ASCII as \uN.</summary>
		internal static string Escape(string text)
		{
			var sb = new StringBuilder();
			foreach (char c in text)
				AppendEscaped(sb, c);
			return sb.ToString();
		}

		internal static void AppendEscaped(StringBuilder sb, char c)
		{
			if (c == '\\' || c == '{' || c == '}')
				sb.Append('\\').Append(c);
			else if (c == '\n')
				sb.Append("\\line ");
			else if (c == '\t')
				sb.Append("\\tab ");
			else if (c == '\r')
				return;
			else if (c > 127)
				sb.Append("\\u").Append((short)c).Append('?');
			else
				sb.Append(c);
		}
	}

	public class Margins
	{
		readonly float[] values = { 72, 72, 72, 72 };

		public float this[Direction direction]
		{
			get { return values[(int)direction]; }
			set { values[(int)direction] = value; }
		}
	}

	public class FontDescriptor
	{
		internal readonly int Index;

		internal FontDescriptor(int index)
		{
			Index = index;
		}
	}

	public class ColorDescriptor
	{
		internal readonly int Index;

		internal ColorDescriptor(int index)
		{
			Index = index;
		}
	}

	public class Color
	{
		internal readonly int R, G, B;

		public Color(System.Drawing.Color color) : this(color.R, color.G, color.B)
		{
		}

		public Color(int red, int green, int blue)
		{
			R = red;
			G = green;
			B = blue;
		}
	}

	/// <summary>Something that holds paragraphs: the document, the footer, a table cell.</summary>
	public abstract class RtfBlockList
	{
		internal readonly List<RtfBlock> Blocks = new List<RtfBlock>();

		public RtfParagraph addParagraph()
		{
			var par = new RtfParagraph();
			Blocks.Add(par);
			return par;
		}
	}

	/// <summary>A paragraph or a table.</summary>
	public abstract class RtfBlock
	{
		internal abstract void Render(StringBuilder sb, RtfCharFormat inherited);
	}

	public class RtfFooter : RtfBlockList
	{
	}

	public class RtfDocument : RtfBlockList
	{
		readonly PaperSize paperSize;
		readonly PaperOrientation orientation;
		readonly Lcid lcid;
		readonly List<string> fonts = new List<string>();
		readonly List<Color> colors = new List<Color>();

		public Margins Margins { get; } = new Margins();
		public RtfCharFormat DefaultCharFormat { get; } = new RtfCharFormat();
		public RtfFooter Footer { get; } = new RtfFooter();

		public RtfDocument(PaperSize paperSize, PaperOrientation orientation, Lcid lcid)
		{
			this.paperSize = paperSize;
			this.orientation = orientation;
			this.lcid = lcid;
			DefaultCharFormat.Font = createFont(DefaultValue.Font);
			DefaultCharFormat.FontSize = DefaultValue.FontSize;
		}

		public FontDescriptor createFont(string fontName)
		{
			int index = fonts.IndexOf(fontName);
			if (index < 0)
			{
				index = fonts.Count;
				fonts.Add(fontName);
			}
			return new FontDescriptor(index);
		}

		public ColorDescriptor createColor(Color color)
		{
			int index = colors.FindIndex(c => c.R == color.R && c.G == color.G && c.B == color.B);
			if (index < 0)
			{
				index = colors.Count;
				colors.Add(color);
			}
			// index 0 of the colour table is the automatic colour
			return new ColorDescriptor(index + 1);
		}

		/// <summary>A table of rows × cols cells sharing the text width equally; fontSize is its paragraphs' default size.</summary>
		public RtfTable addTable(int rows, int cols, float fontSize)
		{
			float textWidth = RtfUtility.paperWidthInPt(paperSize, orientation) - Margins[Direction.Left] - Margins[Direction.Right];
			var table = new RtfTable(rows, cols, textWidth, fontSize);
			Blocks.Add(table);
			return table;
		}

		public void save(string filename)
		{
			File.WriteAllText(filename, Render(), Encoding.ASCII);
		}

		string Render()
		{
			var sb = new StringBuilder();
			sb.Append("{\\rtf1\\ansi\\ansicpg1252\\uc1\\deff0\\deflang").Append((int)lcid).Append("\r\n");

			sb.Append("{\\fonttbl");
			for (int i = 0; i < fonts.Count; i++)
				sb.Append("{\\f").Append(i).Append("\\fnil ").Append(RtfUtility.Escape(fonts[i])).Append(";}");
			sb.Append("}\r\n");

			sb.Append("{\\colortbl ;");
			foreach (Color c in colors)
				sb.Append("\\red").Append(c.R).Append("\\green").Append(c.G).Append("\\blue").Append(c.B).Append(';');
			sb.Append("}\r\n");

			sb.Append("\\paperw").Append(RtfUtility.Twips(RtfUtility.paperWidthInPt(paperSize, orientation)));
			sb.Append("\\paperh").Append(RtfUtility.Twips(RtfUtility.paperHeightInPt(paperSize, orientation)));
			sb.Append("\\margl").Append(RtfUtility.Twips(Margins[Direction.Left]));
			sb.Append("\\margr").Append(RtfUtility.Twips(Margins[Direction.Right]));
			sb.Append("\\margt").Append(RtfUtility.Twips(Margins[Direction.Top]));
			sb.Append("\\margb").Append(RtfUtility.Twips(Margins[Direction.Bottom]));
			sb.Append("\\sectd\r\n");

			if (Footer.Blocks.Count > 0)
			{
				sb.Append("{\\footer ");
				foreach (RtfBlock block in Footer.Blocks)
					block.Render(sb, DefaultCharFormat);
				sb.Append("}\r\n");
			}

			foreach (RtfBlock block in Blocks)
				block.Render(sb, DefaultCharFormat);
			sb.Append("}\r\n");
			return sb.ToString();
		}
	}
}
