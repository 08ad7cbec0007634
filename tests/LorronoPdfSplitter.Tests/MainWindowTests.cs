using System.Windows.Forms;
using IxteLor;
using Xunit;
namespace LorronoPdfSplitter.Tests
{
	public class MainWindowTests : ProgramTest
	{
		[Fact]
		public void OpensWithItsResourcesOnTheWelcomePage()
		{
			using (Form1 form = new Form1())
			{
				form.Show();
				// WaitFor pumps messages and fails after 60 seconds if the title never reaches
				// this text.
				WaitFor(() => form.Text == "Lorrono PDF Splitter v5.3.4 Registered/Final");
				Assert.NotNull(form.Icon);
				foreach (ToolStripItem item in Field<ToolStrip>(form, "toolStrip1").Items)
				{
					// Every toolbar item other than a separator must have an image loaded.
					Assert.True(item is ToolStripSeparator || item.Image != null, item.Name);
				}
				Assert.NotNull(Field<Button>(form, "button1").Image);
				Assert.NotNull(Field<PictureBox>(form, "picturemenu").Image);
				TabControl tabs = Field<TabControl>(form, "xtraTabControl1");
				Assert.Equal(6, tabs.TabCount);
				Assert.Same(Field<TabPage>(form, "m_tp1"), tabs.SelectedTab);
			}
		}
	}
}
