using System.IO;
using System.Linq;
using System.Windows.Forms;
using IxteLor;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Xunit;
namespace LorronoPdfSplitter.Tests
{
	public class SplitTests : ProgramTest
	{
		private readonly string output;
		public SplitTests()
		{
			// Output files go to Folder\out, which Dispose deletes with the rest.
			this.output = Directory.CreateDirectory(Path.Combine(this.Folder, "out")).FullName;
		}
		// Steps through the wizard as a user does, up to the split option page.
		private Form1 OpenInput(string input, string password)
		{
			Form1 form = new Form1();
			form.Show();
			WaitFor(() => form.Text == "Lorrono PDF Splitter v5.3.4 Registered/Final");
			Click(form, "button1_Click");
			Field<TextBox>(form, "textBox1").Text = input;
			if (password != null)
			{
				Field<CheckBox>(form, "checkBox1").Checked = true;
				Field<TextBox>(form, "textBox2").Text = password;
			}
			Click(form, "NextButton_Click");
			return form;
		}
		// Starts the split with the page's Next button, or with the toolbar's Split PDF.
		private Form1 Split(string input, string option, string from, string to, bool fromToolbar = false)
		{
			Form1 form = this.OpenInput(input, null);
			Field<TextBox>(form, "textBox3").Text = this.output;
			Click(form, "button5_Click");
			// Choosing the output folder enables Split. It must turn off while splitting, and a
			// finished split sets completed.
			Assert.True(Field<ToolStripButton>(form, "toolBtnSplit").Enabled);
			Field<RadioButton>(form, option).Checked = true;
			Field<TextBox>(form, "textBox4").Text = from;
			Field<TextBox>(form, "textBox5").Text = to;
			if (fromToolbar)
			{
				Field<ToolStripButton>(form, "toolBtnSplit").PerformClick();
			}
			else
			{
				Click(form, "button7_Click");
			}
			Assert.False(Field<ToolStripButton>(form, "toolBtnSplit").Enabled);
			WaitFor(() => Field<bool>(form, "completed"));
			return form;
		}
		private int[] WrittenPageWidths()
		{
			// Files are sorted by name, so m1 to m9 come in page order, but m10 would sort before
			// m2.
			return Directory.GetFiles(this.output).OrderBy(name => name).Select(name =>
			{
				PdfDocument document = PdfReader.Open(name, PdfDocumentOpenMode.Import);
				Assert.Equal(1, document.PageCount);
				// Each written file must hold one page and be PDF version 1.5, stored as 15.
				Assert.Equal(15, document.Version);
				return (int)document.Pages[0].Width.Point;
			}).ToArray();
		}
		[Fact]
		public void SplitsEveryPageIntoAPdfOfItsOwn()
		{
			string input = this.MakePdf("in.pdf", null, 201, 202, 203);
			using (Form1 form = this.Split(input, "rbAll", "", "", true))
			{
				Assert.Equal(4, Field<TabControl>(form, "xtraTabControl1").SelectedIndex);
				Assert.Equal(input, Field<Label>(form, "label1").Text);
				Assert.Equal(this.output, Field<Label>(form, "label5").Text);
				Assert.Equal("PDF File Split Successfully!", Field<Label>(form, "label8").Text);
			}
			// Files are named m plus the page number, so pages 1 to 3 give m1.pdf to m3.pdf.
			Assert.Equal(new[] {"m1.pdf", "m2.pdf", "m3.pdf"}, Directory.GetFiles(this.output).Select(Path.GetFileName).OrderBy(name => name));
			Assert.Equal(new[] {201, 202, 203}, this.WrittenPageWidths());
		}
		[Fact]
		public void ReportsAPageThatCannotBeWrittenInsteadOfSuccess()
		{
			string input = this.MakePdf("in.pdf", null, 201, 202);
			// Without the output folder every write fails, and label8 must name at least m2.pdf's
			// path instead of the success text.
			Directory.Delete(this.output);
			using (Form1 form = this.Split(input, "rbAll", "", ""))
			{
				Assert.Contains(Path.Combine(this.output, "m2.pdf"), Field<Label>(form, "label8").Text);
			}
		}
		/// <summary>
		/// The option names don't match their effect: rbEvery keeps pages 1, 3 and 5, rbOdd keeps 2
		/// and 4, and rbEven splits From..To, where a From of "x" starts at page 1.
		/// </summary>
		[Theory]
		[InlineData("rbEvery", "", "", new[] {201, 203, 205})]
		[InlineData("rbOdd", "", "", new[] {202, 204})]
		[InlineData("rbEven", "2", "4", new[] {202, 203, 204})]
		[InlineData("rbEven", "x", "2", new[] {201, 202})]
		public void SplitOptionsChooseThePages(string option, string from, string to, int[] widths)
		{
			string input = this.MakePdf("in.pdf", null, 201, 202, 203, 204, 205);
			this.Split(input, option, from, to).Dispose();
			Assert.Equal(widths, this.WrittenPageWidths());
		}
		[Fact]
		public void OpensAProtectedPdfWithItsOwnerPassword()
		{
			string input = this.MakePdf("locked.pdf", "owner", 201, 202);
			using (Form1 form = this.OpenInput(input, "owner"))
			{
				// The owner password opens the file, so the wizard moves to tab 2 and maxPage
				// equals its page count, 2.
				Assert.Equal(2, Field<TabControl>(form, "xtraTabControl1").SelectedIndex);
				Assert.Equal(2, Field<int>(form, "maxPage"));
			}
		}
		[Fact]
		public void CompressRewritesThePdfAsVersion15WithItsContent()
		{
			PdfDocument document = new PdfDocument();
			byte[] content = System.Text.Encoding.ASCII.GetBytes("BT 20 20 Td (Hello) Tj ET");
			document.AddPage().Contents.AppendContent().CreateStream(content);
			// The file is saved uncompressed, so /FlateDecode in the output shows that PDFCompress
			// compressed it.
			document.Options.CompressContentStreams = false;
			string input = Path.Combine(this.Folder, "plain.pdf");
			document.Save(input);
			string compressed = Path.Combine(this.Folder, "compressed.pdf");
			using (Form1 form = new Form1())
			{
				form.PDFCompress(input, compressed);
			}
			PdfDocument result = PdfReader.Open(compressed, PdfDocumentOpenMode.Import);
			Assert.Equal(15, result.Version);
			Assert.Equal(System.Text.Encoding.ASCII.GetString(content), System.Text.Encoding.ASCII.GetString(result.Pages[0].Contents.Elements.GetDictionary(0).Stream.UnfilteredValue));
			Assert.Contains("/FlateDecode", File.ReadAllText(compressed));
		}
	}
}
