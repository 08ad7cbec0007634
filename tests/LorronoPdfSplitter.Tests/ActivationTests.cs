using IxteLor;
using Microsoft.Win32;
using Xunit;
namespace LorronoPdfSplitter.Tests
{
	public class ActivationTests : ProgramTest
	{
		/// <summary>
		/// Runs activation on a fresh Form1 and returns its private pd field.
		/// </summary>
		private static Product Activate()
		{
			Form1 form = new Form1();
			Assert.True(form.software_activation());
			return Field<Product>(form, "pd");
		}
		[Fact]
		public void KeepsTheProductDetailsCachedInTheRegistry()
		{
			string cached = "<xml_root><pd_title>Cached Title</pd_title><pd_version>v6</pd_version><pd_buyurl/><pd_sales/><pd_support/><pd_helpurl/><pd_support_url/><pd_about_url/><pd_contact_url/><pd_demo_url/></xml_root>";
			// A cached value must win over the built-in details and come back unchanged.
			Registry.CurrentUser.CreateSubKey(ProductKey).SetValue("d6f01a4c", cached);
			Product product = Activate();
			Assert.Equal("Cached Title", product.pd_title);
			Assert.Equal("v6", product.pd_version);
			Assert.Equal(cached, Registry.CurrentUser.OpenSubKey(ProductKey).GetValue("d6f01a4c"));
		}
		[Fact]
		public void SavesAndUsesTheBuiltInProductDetailsWhenNoneAreCached()
		{
			// With no key, activation uses and stores the built-in details, and pd_pid shows it
			// wrote them.
			Registry.CurrentUser.DeleteSubKeyTree(ProductKey, false);
			Product product = Activate();
			Assert.Equal("Lorrono PDF Splitter", product.pd_title);
			Assert.Equal("http://www.splitter-vendor.example/page/Lorrono_PDF_Splitter_Help_Video.html", product.pd_helpurl);
			Assert.Contains("<pd_pid>strtpdfsplitter</pd_pid>", (string)Registry.CurrentUser.OpenSubKey(ProductKey).GetValue("d6f01a4c"));
		}
	}
}
