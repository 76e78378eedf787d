using System;
using System.Windows.Forms;

namespace ModHelper_2._0
{
	internal abstract class ProgSettings
	{
		public static string baseURL = Environment.GetEnvironmentVariable("MODHELPER_BASEURL") ?? @"https://www.elsara.de";
	}

	static class Program
	{
		/// <summary>
		/// Der Haupteinstiegspunkt für die Anwendung.
		/// </summary>
		[STAThread]
		static void Main()
		{
			// Must run before any window is created, or SetCompatibleTextRenderingDefault throws.
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			Application.Run(new Main());
		}
	}
}
