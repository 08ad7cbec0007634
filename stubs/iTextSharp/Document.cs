// Stand-in for iTextSharp's Document: collects the pages a PdfCopy adds and writes them as a new PDF when closed.
using System.IO;
namespace iTextSharp.text
{
	public class Document
	{
		internal PdfSharp.Pdf.PdfDocument Pdf;
		internal Stream Output;
		public void Open()
		{
			this.Pdf = new PdfSharp.Pdf.PdfDocument();
		}
		public void Close()
		{
			this.Pdf.Save(this.Output, true);
		}
	}
}
