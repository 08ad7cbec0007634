// Stand-in for iTextSharp's text extraction: the strings that a page's content shows, read by PDFsharp's ContentReader.
using System.Text;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;
namespace iTextSharp.text.pdf.parser
{
	public interface ITextExtractionStrategy
	{
		void RenderText(string text);
		string GetResultantText();
	}
	public class SimpleTextExtractionStrategy : ITextExtractionStrategy
	{
		private StringBuilder result = new StringBuilder();
		public void RenderText(string text)
		{
			this.result.Append(text);
		}
		public string GetResultantText()
		{
			return this.result.ToString();
		}
	}
	public static class PdfTextExtractor
	{
		public static string GetTextFromPage(PdfReader reader, int pageNumber, ITextExtractionStrategy strategy)
		{
			Render(ContentReader.ReadContent(reader.Document.Pages[pageNumber - 1]), strategy);
			return strategy.GetResultantText();
		}
		private static void Render(CObject item, ITextExtractionStrategy strategy)
		{
			if (item is CString)
			{
				strategy.RenderText(((CString)item).Value);
			}
			else if (item is COperator)
			{
				string name = ((COperator)item).Name;
				if (name == "Tj" || name == "TJ" || name == "'" || name == "\"")
				{
					Render(((COperator)item).Operands, strategy);
				}
			}
			else if (item is CSequence)
			{
				foreach (CObject element in (CSequence)item)
				{
					Render(element, strategy);
				}
			}
		}
	}
}
