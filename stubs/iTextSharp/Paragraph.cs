// Replacement for the old iTextSharp 4 API that FormEvalDisp calls: no package serves it.
// Text in one font (Phrase) and a paragraph of it with alignment and spacing.
namespace iTextSharp.text
{
	public class Phrase
	{
		internal string Content { get; }
		internal Font Font { get; }

		public Phrase(string str, Font font)
		{
			Content = str ?? "";
			Font = font;
		}
	}

	public class Paragraph : Phrase, IElement
	{
		public int Alignment { get; set; } = Element.ALIGN_LEFT;
		public float SpacingBefore { get; set; }
		public float SpacingAfter { get; set; }

		public Paragraph() : base("", null)
		{
		}

		public Paragraph(Phrase phrase) : base(phrase.Content, phrase.Font)
		{
		}
	}
}
