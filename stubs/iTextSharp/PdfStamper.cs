// Stand-in for iTextSharp's PdfStamper and PdfWriter: writes a PdfReader's document, with the changes made through
// the reader, to a stream when disposed, with PDFsharp's compression settings.
using System;
using System.IO;
using PdfSharp.Pdf;
namespace iTextSharp.text.pdf
{
	public class PdfWriter
	{
		public int CompressionLevel = -1;
	}
	public class PdfStamper : IDisposable
	{
		private PdfReader reader;
		private Stream os;
		private char pdfVersion;
		private PdfWriter writer;
		private bool fullCompression;
		public PdfStamper(PdfReader reader, Stream os, char pdfVersion)
		{
			this.reader = reader;
			this.os = os;
			this.pdfVersion = pdfVersion;
			this.writer = new PdfWriter();
		}
		public PdfWriter Writer
		{
			get
			{
				return this.writer;
			}
		}
		public void SetFullCompression()
		{
			this.fullCompression = true;
		}
		public void Dispose()
		{
			PdfDocument document = this.reader.Document;
			// '\0' gives -38 here (15 with full compression), whereas iTextSharp keeps the
			// reader's version.
			int version = 10 + this.pdfVersion - '0';
			PdfDocumentOptions options = document.Options;
			options.NoCompression = this.writer.CompressionLevel == 0 && !this.fullCompression;
			options.CompressContentStreams = !options.NoCompression;
			if (this.fullCompression || this.writer.CompressionLevel == 9)
			{
				options.FlateEncodeMode = PdfFlateEncodeMode.BestCompression;
			}
			if (this.fullCompression)
			{
				options.UseFlateDecoderForJpegImages = PdfUseFlateDecoderForJpegImages.Automatic;
				version = Math.Max(version, 15);
			}
			document.Version = version;
			document.Save(this.os, true);
		}
	}
}
