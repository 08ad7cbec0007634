/*
 * Entry point that enables visual styles and runs Form1 until it closes.
 */
using System;
using System.Windows.Forms;
using IxteLor;
namespace Startup {

internal static class Launcher {

		[STAThread]
		private static void Main() {
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new Form1());
		}
	}
}
