// Replacement for the old iTextSharp 4 API that FormEvalDisp calls: no package serves it.
// Tables: columns of relative widths across WidthPercentage of the text width, filled cell by cell.
using System.Collections.Generic;

namespace iTextSharp.text.pdf
{
	public class PdfPCell
	{
		/// <summary>Sides drawn as 0.5-pt lines: 1 top, 2 bottom, 4 left, 8 right; all four by default.</summary>
		public int Border { get; set; } = 15;
		public int HorizontalAlignment { get; set; } = Element.ALIGN_LEFT;
		public int VerticalAlignment { get; set; } = Element.ALIGN_TOP;
		public Color BackgroundColor { get; set; }
		public Phrase Phrase { get; set; }
		/// <summary>Height of the cell's row in points when set; otherwise the row takes the height its text needs.</summary>
		public float FixedHeight { get; set; }
	}

	public class PdfPTable : IElement
	{
		internal readonly float[] RelativeWidths;
		/// <summary>The complete rows; cells of an unfinished last row are left out, as iTextSharp does.</summary>
		internal readonly List<PdfPCell[]> Rows = new List<PdfPCell[]>();
		PdfPCell[] current;
		int filled;

		public float WidthPercentage { get; set; } = 80;
		public int HorizontalAlignment { get; set; } = Element.ALIGN_CENTER;

		public PdfPTable(float[] relativeWidths)
		{
			RelativeWidths = (float[])relativeWidths.Clone();
		}

		public void AddCell(PdfPCell cell)
		{
			if (current == null)
				current = new PdfPCell[RelativeWidths.Length];
			current[filled++] = cell;
			if (filled == current.Length)
			{
				Rows.Add(current);
				current = null;
				filled = 0;
			}
		}
	}
}
