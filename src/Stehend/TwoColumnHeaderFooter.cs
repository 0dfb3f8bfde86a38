/*
 * Kopfzeile jeder PDF-Seite der Ausdrucke: links HeaderLeft, mittig Title, rechts HeaderRight und die Seitenzahl.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace Stehend
{
	class TwoColumnHeaderFooter : PdfPageEventHelper
	{
		public string Title { get; set; }
		public Font HeaderFont { get; set; }
		public string HeaderLeft { get; set; }
		public string HeaderRight { get; set; }

		/// <summary>
		/// iTextSharp calls this as each page ends, so every page gets the three header texts drawn
		/// straight onto its direct content, 7 units below the top edge.
		/// </summary>
		public override void OnEndPage(PdfWriter writer, Document document)
		{
			float y = document.PageSize.Height - 7;
			float left = document.GetLeft(0), right = document.GetRight(0);
			ColumnText.ShowTextAligned(writer.DirectContent, Element.ALIGN_LEFT, new Phrase(HeaderLeft, HeaderFont), left, y, 0);
			ColumnText.ShowTextAligned(writer.DirectContent, Element.ALIGN_CENTER, new Phrase(Title, HeaderFont), (left + right) / 2, y, 0);
			// writer.PageNumber is the page being finished, so the right text reads, for example,
			// HeaderRight followed by " - Seite 3".
			ColumnText.ShowTextAligned(writer.DirectContent, Element.ALIGN_RIGHT, new Phrase(HeaderRight + " - Seite " + writer.PageNumber, HeaderFont), right, y, 0);
		}
	}
}
