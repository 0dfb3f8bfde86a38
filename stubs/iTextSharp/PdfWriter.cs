// Replacement for the old iTextSharp 4 API that FormEvalDisp calls: no package serves it.
// The writer: lays paragraphs and tables out in pages within the document's margins, draws them with
// PdfSharpCore, calls the page event at each page's start and end, and saves the PDF on Close.
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using PdfSharpCore.Drawing;
using PdfSharpCore.Pdf;

namespace iTextSharp.text.pdf
{
	/// <summary>The page event: OnEndPage runs at the end of each page; the writer's DirectContent draws on it.</summary>
	public class PdfPageEventHelper
	{
		public virtual void OnEndPage(PdfWriter writer, Document document)
		{
		}
	}

	/// <summary>The current page, to draw on with ColumnText.ShowTextAligned.</summary>
	public class PdfContentByte
	{
		internal readonly PdfWriter Writer;

		internal PdfContentByte(PdfWriter writer)
		{
			Writer = writer;
		}
	}

	public static class ColumnText
	{
		/// <summary>Draws one line of text with its baseline at y (points from the page's bottom edge),
		/// starting (ALIGN_LEFT), centred (ALIGN_CENTER) or ending (ALIGN_RIGHT) at x, turned rotation degrees anticlockwise.</summary>
		public static void ShowTextAligned(PdfContentByte canvas, int alignment, Phrase phrase, float x, float y, float rotation)
		{
			XGraphics gfx = canvas.Writer.Graphics;
			Font font = phrase.Font ?? FontFactory.DefaultFont;
			XStringFormat format = alignment == Element.ALIGN_CENTER ? XStringFormats.BaseLineCenter
				: alignment == Element.ALIGN_RIGHT ? XStringFormats.BaseLineRight : XStringFormats.BaseLineLeft;
			var point = new XPoint(x, canvas.Writer.PageHeight - y);
			XGraphicsState state = gfx.Save();
			if (rotation != 0)
				gfx.RotateAtTransform(-rotation, point);
			gfx.DrawString(phrase.Content, font.XFont, new XSolidBrush(font.Color.ToXColor()), point, format);
			gfx.Restore(state);
		}
	}

	public class PdfWriter
	{
		// iTextSharp's default padding of a cell
		const float CellPadding = 2;

		readonly Document document;
		readonly Stream stream;
		PdfDocument pdf;
		// distance of the current position from the page's top edge
		float y;
		// nothing drawn on the current page yet
		bool pageEmpty;

		internal XGraphics Graphics { get; private set; }
		internal float PageHeight => document.PageSize.Height;

		public PdfPageEventHelper PageEvent { get; set; }
		public PdfContentByte DirectContent { get; }
		/// <summary>Number of the current page, from 1.</summary>
		public int PageNumber { get; private set; }

		PdfWriter(Document document, Stream stream)
		{
			this.document = document;
			this.stream = stream;
			DirectContent = new PdfContentByte(this);
		}

		public static PdfWriter GetInstance(Document document, Stream os)
		{
			var writer = new PdfWriter(document, os);
			document.Writer = writer;
			return writer;
		}

		internal void Open()
		{
			pdf = new PdfDocument();
			StartPage();
		}

		internal void Add(IElement element)
		{
			if (element is Paragraph paragraph)
				AddParagraph(paragraph);
			else if (element is PdfPTable table)
				AddTable(table);
		}

		internal void Close()
		{
			EndPage();
			pdf.Save(stream, false);
			stream.Dispose();
		}

		void StartPage()
		{
			PdfPage page = pdf.AddPage();
			page.Width = document.PageSize.Width;
			page.Height = document.PageSize.Height;
			Graphics = XGraphics.FromPdfPage(page);
			PageNumber++;
			y = document.TopMargin;
			pageEmpty = true;
		}

		void EndPage()
		{
			PageEvent?.OnEndPage(this, document);
			Graphics.Dispose();
			Graphics = null;
		}

		/// <summary>Ends the page and starts the next if height more points don't fit on it.</summary>
		void MakeRoom(float height)
		{
			if (!pageEmpty && y + height > PageHeight - document.BottomMargin)
			{
				EndPage();
				StartPage();
			}
		}

		void AddParagraph(Paragraph paragraph)
		{
			Font font = paragraph.Font ?? FontFactory.DefaultFont;
			// iTextSharp's leading: 1.5 times the font size
			float leading = font.Size * 1.5f;
			float left = document.GetLeft(0);
			float width = document.GetRight(0) - left;

			if (!pageEmpty)
				y += paragraph.SpacingBefore;
			foreach (string line in Wrap(paragraph.Content, font, width))
			{
				MakeRoom(leading);
				y += leading;
				DrawLine(line, font, left, width, paragraph.Alignment, y);
				pageEmpty = false;
			}
			y += paragraph.SpacingAfter;
		}

		void AddTable(PdfPTable table)
		{
			float textLeft = document.GetLeft(0);
			float textWidth = document.GetRight(0) - textLeft;
			float tableWidth = textWidth * table.WidthPercentage / 100;
			float left = textLeft;
			if (table.HorizontalAlignment == Element.ALIGN_CENTER)
				left += (textWidth - tableWidth) / 2;
			else if (table.HorizontalAlignment == Element.ALIGN_RIGHT)
				left += textWidth - tableWidth;

			float total = 0;
			foreach (float w in table.RelativeWidths)
				total += w;
			var widths = new float[table.RelativeWidths.Length];
			for (int c = 0; c < widths.Length; c++)
				widths[c] = table.RelativeWidths[c] / total * tableWidth;

			foreach (PdfPCell[] row in table.Rows)
			{
				var lines = new List<string>[row.Length];
				float height = 0;
				for (int c = 0; c < row.Length; c++)
				{
					Font font = row[c].Phrase?.Font ?? FontFactory.DefaultFont;
					lines[c] = Wrap(row[c].Phrase?.Content ?? "", font, widths[c] - 2 * CellPadding);
					float needed = row[c].FixedHeight > 0 ? row[c].FixedHeight
						: 2 * CellPadding + lines[c].Count * (float)font.XFont.GetHeight();
					if (needed > height)
						height = needed;
				}

				MakeRoom(height);
				float x = left;
				for (int c = 0; c < row.Length; c++)
				{
					DrawCell(row[c], lines[c], x, y, widths[c], height);
					x += widths[c];
				}
				y += height;
				pageEmpty = false;
			}
		}

		void DrawCell(PdfPCell cell, List<string> lines, float x, float top, float width, float height)
		{
			if (cell.BackgroundColor != null)
				Graphics.DrawRectangle(new XSolidBrush(cell.BackgroundColor.ToXColor()), x, top, width, height);

			if (lines.Count > 0)
			{
				Font font = cell.Phrase.Font ?? FontFactory.DefaultFont;
				float lineHeight = (float)font.XFont.GetHeight();
				float ascent = font.Size * font.XFont.Metrics.Ascent / font.XFont.Metrics.UnitsPerEm;
				float textTop = top + CellPadding;
				if (cell.VerticalAlignment == Element.ALIGN_MIDDLE)
					textTop += (height - 2 * CellPadding - lines.Count * lineHeight) / 2;
				for (int i = 0; i < lines.Count; i++)
					DrawLine(lines[i], font, x + CellPadding, width - 2 * CellPadding, cell.HorizontalAlignment, textTop + i * lineHeight + ascent);
			}

			var pen = new XPen(XColors.Black, 0.5);
			if ((cell.Border & 1) != 0)
				Graphics.DrawLine(pen, x, top, x + width, top);
			if ((cell.Border & 2) != 0)
				Graphics.DrawLine(pen, x, top + height, x + width, top + height);
			if ((cell.Border & 4) != 0)
				Graphics.DrawLine(pen, x, top, x, top + height);
			if ((cell.Border & 8) != 0)
				Graphics.DrawLine(pen, x + width, top, x + width, top + height);
		}

		/// <summary>One line with its baseline at baseline (from the page's top), aligned within left .. left + width.</summary>
		void DrawLine(string line, Font font, float left, float width, int alignment, float baseline)
		{
			double x = left;
			if (alignment == Element.ALIGN_CENTER || alignment == Element.ALIGN_RIGHT)
			{
				double free = width - Graphics.MeasureString(line, font.XFont).Width;
				x += alignment == Element.ALIGN_CENTER ? free / 2 : free;
			}
			Graphics.DrawString(line, font.XFont, new XSolidBrush(font.Color.ToXColor()), x, baseline, XStringFormats.BaseLineLeft);
		}

		/// <summary>The text's lines ('\n' breaks) wrapped at spaces to width, words longer than width broken anywhere.</summary>
		List<string> Wrap(string text, Font font, float width)
		{
			var lines = new List<string>();
			if (text.Length == 0)
				return lines;
			foreach (string part in text.Replace("\r", "").Split('\n'))
			{
				string line = "";
				foreach (Match token in Regex.Matches(part, @"\s+|\S+"))
				{
					if (Fits(line + token.Value, font, width))
					{
						line += token.Value;
						continue;
					}
					if (char.IsWhiteSpace(token.Value[0]))
					{
						lines.Add(line.TrimEnd());
						line = "";
						continue;
					}
					if (line.Trim().Length > 0)
						lines.Add(line.TrimEnd());
					line = "";
					foreach (char c in token.Value)
					{
						if (line.Length > 0 && !Fits(line + c, font, width))
						{
							lines.Add(line);
							line = "";
						}
						line += c;
					}
				}
				lines.Add(line.TrimEnd());
			}
			return lines;
		}

		bool Fits(string text, Font font, float width)
		{
			return Graphics.MeasureString(text, font.XFont).Width <= width;
		}
	}
}
