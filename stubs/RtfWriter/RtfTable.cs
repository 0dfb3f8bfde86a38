// Replacement for the RtfWriter library that FormEvalDisp calls: no package serves it. Writes real RTF.
// Tables: cell widths, alignment, background colour and title rows repeated on each page.
using System.Collections.Generic;
using System.Text;

namespace RtfWriter
{
	public enum AlignVertical { Top, Middle }

	public class RtfTableCell
	{
		internal readonly List<RtfParagraph> Paragraphs = new List<RtfParagraph>();

		/// <summary>Width in points.</summary>
		public float Width { get; set; }
		/// <summary>Alignment of the paragraphs added to the cell from then on.</summary>
		public Align Alignment { get; set; }
		public AlignVertical AlignmentVertical { get; set; }
		public ColorDescriptor BackgroundColour { get; set; }

		internal RtfTableCell(float width)
		{
			Width = width;
		}

		public RtfParagraph addParagraph()
		{
			var par = new RtfParagraph();
			par.Alignment = Alignment;
			Paragraphs.Add(par);
			return par;
		}
	}

	public class RtfTable : RtfBlock
	{
		// space between the cell's edge and its text, in twips
		const int CellGap = 40;

		readonly RtfTableCell[,] cells;
		readonly float fontSize;

		/// <summary>The first rows, repeated at the top of each page the table runs onto.</summary>
		public int TitleRowCount { get; set; }

		internal RtfTable(int rows, int cols, float width, float fontSize)
		{
			this.fontSize = fontSize;
			cells = new RtfTableCell[rows, cols];
			for (int r = 0; r < rows; r++)
				for (int c = 0; c < cols; c++)
					cells[r, c] = new RtfTableCell(width / cols);
		}

		public RtfTableCell cell(int row, int col)
		{
			return cells[row, col];
		}

		public void setColWidth(int col, float width)
		{
			for (int r = 0; r < cells.GetLength(0); r++)
				cells[r, col].Width = width;
		}

		internal override void Render(StringBuilder sb, RtfCharFormat inherited)
		{
			var format = new RtfCharFormat();
			format.Font = inherited.Font;
			format.FontSize = fontSize > 0 ? fontSize : inherited.FontSize;

			for (int r = 0; r < cells.GetLength(0); r++)
			{
				sb.Append("\\trowd\\trgaph").Append(CellGap).Append("\\trleft0");
				if (r < TitleRowCount)
					sb.Append("\\trhdr");
				float right = 0;
				for (int c = 0; c < cells.GetLength(1); c++)
				{
					RtfTableCell cell = cells[r, c];
					sb.Append(cell.AlignmentVertical == AlignVertical.Middle ? "\\clvertalc" : "\\clvertalt");
					if (cell.BackgroundColour != null)
						sb.Append("\\clcbpat").Append(cell.BackgroundColour.Index);
					right += cell.Width;
					sb.Append("\\cellx").Append(RtfUtility.Twips(right));
				}
				sb.Append("\r\n");

				for (int c = 0; c < cells.GetLength(1); c++)
				{
					List<RtfParagraph> paragraphs = cells[r, c].Paragraphs;
					if (paragraphs.Count == 0)
						sb.Append("\\pard\\intbl\\cell\r\n");
					for (int p = 0; p < paragraphs.Count; p++)
						paragraphs[p].Write(sb, format, true, p == paragraphs.Count - 1 ? "\\cell" : "\\par");
				}
				sb.Append("\\row\r\n");
			}
		}
	}
}
