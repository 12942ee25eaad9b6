/*
 * Starts the application, enabling visual styles and running GDAppMain with the command-line
 * arguments as the main form.
 */
namespace Launcher
{
	using System;
	using System.Windows.Forms;
	using Fenmeria.GDPro;

	internal static class Program
	{
		[STAThread]
		private static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new GDAppMain(args));
		}
	}
}
