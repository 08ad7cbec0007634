using System.Windows.Forms;
using IxteLor;
using Xunit;
namespace LorronoPdfSplitter.Tests
{
	public class AboutBoxTests : ProgramTest
	{
		[Fact]
		public void ShowsTheProductDetailsItIsHanded()
		{
			using (AboutBox aboutbox = new AboutBox())
			{
				aboutbox.ProductInfo = new Product {pd_title = "Splitter Title", pd_version = "v9.9.9"};
				// Show raises Load, which copies ProductInfo into the labels, so ProductInfo is
				// set first.
				aboutbox.Show();
				Assert.Equal("Splitter Title", Field<Label>(aboutbox, "row1ValueLabel").Text);
				Assert.Equal("v9.9.9", Field<Label>(aboutbox, "row2ValueLabel").Text);
			}
		}
	}
}
