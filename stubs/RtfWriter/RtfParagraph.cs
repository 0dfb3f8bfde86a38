// Replacement for the RtfWriter library that FormEvalDisp calls: no package serves it. Writes real RTF.
// Paragraphs: alignment, character format (font, size, bold) and fields (page number, page count, date, time).
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace RtfWriter
{
	public enum Align { Left, Center, Distributed }

	public enum FontStyleFlag { bold }

	public class FontStyle
	{
		readonly HashSet<FontStyleFlag> flags = new HashSet<FontStyleFlag>();

		public void addStyle(FontStyleFlag flag)
		{
			flags.Add(flag);
		}

		internal bool Has(FontStyleFlag flag)
		{
			return flags.Contains(flag);
		}
	}

	/// <summary>Character format; an unset Font (null) or FontSize (0) is taken from the surrounding default.</summary>
	public class RtfCharFormat
	{
		public FontDescriptor Font { get; set; }
		public float FontSize { get; set; }
		public FontStyle FontStyle { get; } = new FontStyle();
	}

	public class RtfFieldControlWord
	{
		public enum FieldType { PageNumber, PageCount, Date, Time }

		internal readonly int Position;
		internal readonly FieldType Type;

		internal RtfFieldControlWord(int position, FieldType type)
		{
			Position = position;
			Type = type;
		}

		internal string ToRtf()
		{
			switch (Type)
			{
				case FieldType.PageNumber:
					return "\\chpgn ";
				case FieldType.PageCount:
					return "{\\field{\\*\\fldinst NUMPAGES }{\\fldrslt 1}}";
				case FieldType.Date:
					return "\\chdate ";
				default:
					return "\\chtime ";
			}
		}
	}

	public class RtfParagraph : RtfBlock
	{
		string text = "";
		readonly List<RtfFieldControlWord> fields = new List<RtfFieldControlWord>();

		public Align Alignment { get; set; }
		public RtfCharFormat DefaultCharFormat { get; } = new RtfCharFormat();

		public void setText(string text)
		{
			this.text = text ?? "";
		}

		/// <summary>Puts a field right after the character at position (-1: before the first character).</summary>
		public void addControlWord(int position, RtfFieldControlWord.FieldType type)
		{
			fields.Add(new RtfFieldControlWord(position, type));
		}

		internal override void Render(StringBuilder sb, RtfCharFormat inherited)
		{
			Write(sb, inherited, false, "\\par");
		}

		internal void Write(StringBuilder sb, RtfCharFormat inherited, bool inTable, string end)
		{
			FontDescriptor font = DefaultCharFormat.Font ?? inherited.Font;
			float size = DefaultCharFormat.FontSize > 0 ? DefaultCharFormat.FontSize : inherited.FontSize;

			sb.Append("\\pard");
			if (inTable)
				sb.Append("\\intbl");
			switch (Alignment)
			{
				case Align.Center:
					sb.Append("\\qc");
					break;
				case Align.Distributed:
					sb.Append("\\qd");
					break;
				default:
					sb.Append("\\ql");
					break;
			}
			sb.Append("\\plain\\f").Append(font.Index).Append("\\fs").Append((int)System.Math.Round(size * 2));
			if (DefaultCharFormat.FontStyle.Has(FontStyleFlag.bold) || inherited.FontStyle.Has(FontStyleFlag.bold))
				sb.Append("\\b");
			sb.Append(' ');

			List<RtfFieldControlWord> sorted = fields.OrderBy(f => f.Position).ToList();
			int next = 0;
			for (int i = 0; i <= text.Length; i++)
			{
				// fields placed after character i - 1
				while (next < sorted.Count && sorted[next].Position < i)
					sb.Append(sorted[next++].ToRtf());
				if (i < text.Length)
					RtfUtility.AppendEscaped(sb, text[i]);
			}
			while (next < sorted.Count)
				sb.Append(sorted[next++].ToRtf());

			sb.Append(end).Append("\r\n");
		}
	}
}
