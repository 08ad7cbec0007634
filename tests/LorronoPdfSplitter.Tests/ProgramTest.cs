using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using Xunit;
[assembly: CollectionBehavior(DisableTestParallelization = true)]
namespace LorronoPdfSplitter.Tests
{
	// Runs a test in a folder of its own and puts back the product details cached in the registry, which start-up writes.
	public abstract class ProgramTest : IDisposable
	{
		/// <summary>
		/// Tests share this registry value, so parallel test runs are turned off for the assembly.
		/// </summary>
		protected const string ProductKey = "SOFTWARE\\3ee06704";
		protected readonly string Folder;
		private readonly object cached;
		protected ProgramTest()
		{
			this.Folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(this.Folder);
			// This is null when the key or value is absent, and then Dispose leaves none behind.
			this.cached = Registry.GetValue("HKEY_CURRENT_USER\\" + ProductKey, "d6f01a4c", null);
		}
		public void Dispose()
		{
			// Passing false means no exception if the key is already gone.
			Registry.CurrentUser.DeleteSubKeyTree(ProductKey, false);
			if (this.cached != null)
			{
				Registry.SetValue("HKEY_CURRENT_USER\\" + ProductKey, "d6f01a4c", this.cached);
			}
			Directory.Delete(this.Folder, true);
		}
		protected static T Field<T>(object target, string name)
		{
			return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
		}
		protected static void Click(object target, string handler)
		{
			// Handlers get a null sender and null event args, so a handler clicked this way must
			// not use them.
			target.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] {null, null});
		}
		protected static void WaitFor(Func<bool> condition)
		{
			DateTime until = DateTime.Now.AddSeconds(60);
			while (!condition())
			{
				Assert.True(DateTime.Now < until, "timed out");
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}
		// A PDF whose pages are told apart by their widths.
		protected string MakePdf(string name, string ownerPassword, params int[] widths)
		{
			PdfDocument document = new PdfDocument();
			foreach (int width in widths)
			{
				// Width is in points, so width 201 gives a 201-point page.
				document.AddPage().Width = XUnit.FromPoint(width);
			}
			if (ownerPassword != null)
			{
				document.SecuritySettings.UserPassword = "user";
				document.SecuritySettings.OwnerPassword = ownerPassword;
				document.SecurityHandler.SetEncryptionToV5(true);
			}
			string path = Path.Combine(this.Folder, name);
			document.Save(path);
			return path;
		}
	}
}
