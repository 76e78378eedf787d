/*
 * Shows the closing steps after an install, with the adapter name in upper case: "ucds" gives
 * "UCDS-Adapter".
 */
using System.Windows.Forms;

namespace ModHelper_2._0
{
	public partial class installSuccess : Form
	{
		public installSuccess(string mode)
		{
			InitializeComponent();
			rtb_next.Text = "Trenne den " + mode.ToUpper() + "-Adapter vom Fahrzeug und schalte die Zündung für eine Minute aus.\nDanach sind die neuen Funktionen bereit und können geprüft werden.";
		}
	}
}
