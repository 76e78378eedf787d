using System;
using System.Linq;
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
			// Mono enables the windows a dialog disabled only when the dialog closes, not when it hides
			// itself (the input dialogs do): enable them again once no dialog is shown.
			Application.Idle += (sender, e) =>
			{
				if (!Application.OpenForms.Cast<Form>().Any(f => f.Modal && f.Visible))
					foreach (Form form in Application.OpenForms) form.Enabled = true;
			};

			Application.Run(new Main());
		}
	}
}
