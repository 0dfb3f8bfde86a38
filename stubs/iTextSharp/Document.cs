// Replacement for the old iTextSharp 4 API that FormEvalDisp calls: no package serves it.
// The document: page size and margins; Open/Add/Close hand the work to its PdfWriter.
using iTextSharp.text.pdf;

namespace iTextSharp.text
{
	/// <summary>Something Document.Add takes: a Paragraph or a PdfPTable.</summary>
	public interface IElement
	{
	}

	public static class Element
	{
		public const int ALIGN_LEFT = 0;
		public const int ALIGN_CENTER = 1;
		public const int ALIGN_RIGHT = 2;
		public const int ALIGN_TOP = 4;
		public const int ALIGN_MIDDLE = 5;
	}

	public class Rectangle
	{
		public float Width { get; }
		public float Height { get; }

		public Rectangle(float urx, float ury)
		{
			Width = urx;
			Height = ury;
		}
	}

	public static class PageSize
	{
		public static readonly Rectangle A4 = new Rectangle(595, 842);
	}

	public class Document
	{
		internal PdfWriter Writer;
		internal float LeftMargin = 36, RightMargin = 36, TopMargin = 36, BottomMargin = 36;

		public Rectangle PageSize { get; }

		public Document(Rectangle pageSize)
		{
			PageSize = pageSize;
		}

		public bool SetMargins(float marginLeft, float marginRight, float marginTop, float marginBottom)
		{
			LeftMargin = marginLeft;
			RightMargin = marginRight;
			TopMargin = marginTop;
			BottomMargin = marginBottom;
			return true;
		}

		/// <summary>x of the left margin plus margin, from the page's left edge.</summary>
		public float GetLeft(float margin)
		{
			return LeftMargin + margin;
		}

		/// <summary>x of the right margin less margin, from the page's left edge.</summary>
		public float GetRight(float margin)
		{
			return PageSize.Width - RightMargin - margin;
		}

		public void Open()
		{
			Writer.Open();
		}

		public bool Add(IElement element)
		{
			Writer.Add(element);
			return true;
		}

		/// <summary>Ends the last page and writes the PDF into the writer's stream, which it closes.</summary>
		public void Close()
		{
			Writer.Close();
		}
	}
}
