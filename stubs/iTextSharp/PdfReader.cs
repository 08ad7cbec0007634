// Stand-in for iTextSharp's PdfReader: opens a PDF, with its owner password where it is protected, through PDFsharp.
// The file is read into memory, so it is not held open.
using System.IO;
using System.Text;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
namespace iTextSharp.text.pdf
{
	public class PdfReader
	{
		private byte[] bytes;
		private string password;
		private PdfDocument importDocument;
		internal PdfDocument Document;
		public PdfReader(string filename) : this(filename, null)
		{
		}
		public PdfReader(string filename, byte[] ownerPassword)
		{
			this.bytes = File.ReadAllBytes(filename);
			this.password = ownerPassword == null ? null : Encoding.ASCII.GetString(ownerPassword);
			this.Document = this.Open(PdfDocumentOpenMode.Modify);
		}
		public int NumberOfPages
		{
			get
			{
				return this.Document.PageCount;
			}
		}
		internal PdfDocument ImportDocument
		{
			get
			{
				if (this.importDocument == null)
				{
					this.importDocument = this.Open(PdfDocumentOpenMode.Import);
				}
				return this.importDocument;
			}
		}
		private PdfDocument Open(PdfDocumentOpenMode mode)
		{
			MemoryStream stream = new MemoryStream(this.bytes);
			if (this.password == null)
			{
				return PdfSharp.Pdf.IO.PdfReader.Open(stream, mode);
			}
			return PdfSharp.Pdf.IO.PdfReader.Open(stream, this.password, mode);
		}
		public byte[] GetPageContent(int pageNum)
		{
			PdfArray.ArrayElements streams = this.Document.Pages[pageNum - 1].Contents.Elements;
			MemoryStream content = new MemoryStream();
			for (int index = 0; index < streams.Count; index++)
			{
				if (index > 0)
				{
					content.WriteByte((byte)'\n');
				}
				byte[] part = streams.GetDictionary(index).Stream.UnfilteredValue;
				content.Write(part, 0, part.Length);
			}
			return content.ToArray();
		}
		public void SetPageContent(int pageNum, byte[] content)
		{
			PdfSharp.Pdf.Advanced.PdfContents contents = this.Document.Pages[pageNum - 1].Contents;
			contents.Elements.Clear();
			contents.AppendContent().CreateStream(content);
		}
		public void Close()
		{
			this.Document.Close();
		}
	}
}
