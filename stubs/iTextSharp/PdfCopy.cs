// Stand-in for iTextSharp's PdfCopy: copies whole pages of a PdfReader into a Document, through PDFsharp's page import.
using System.IO;
using iTextSharp.text;
using PdfSharp.Pdf;
namespace iTextSharp.text.pdf
{
	public class PdfCopy
	{
		private Document document;
		public PdfCopy(Document document, Stream os)
		{
			this.document = document;
			this.document.Output = os;
		}
		public PdfPage GetImportedPage(PdfReader reader, int pageNumber)
		{
			return reader.ImportDocument.Pages[pageNumber - 1];
		}
		public void AddPage(PdfPage page)
		{
			this.document.Pdf.AddPage(page);
		}
	}
}
