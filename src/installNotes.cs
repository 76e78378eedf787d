/*
 * Shows the checklist to follow before an install for the chosen adapter, along with the estimated
 * duration in minutes.
 */
using System.Windows.Forms;

namespace ModHelper_2._0
{
	public partial class installNotes : Form
	{
		public installNotes(string mode, int minutes)
		{
			InitializeComponent();
			// The mode is compared case-insensitively with "ucds", and every other value gets the
			// ELM checklist; a null mode throws on ToLower.
			if (mode.ToLower() == "ucds")
				rtb_notes.Text = "1. Schließe den UCDS-Adapter an den OBD-Anschluss und an den Computer an.\n2. Beende das UCDS-Programm, falls es geöffnet ist.\n3. Schalte die Zündung ein, der Motor bleibt aus.\n4. Schließe ein Ladegerät an die Batterie an.";
			else
				rtb_notes.Text = "1. Schließe den ELM-Adapter an den OBD-Anschluss und an den Computer an.\n2. Schalte die Zündung ein, der Motor bleibt aus.\n3. Schließe ein Ladegerät an die Batterie an.\n4. Trenne die Verbindung erst, wenn alles abgeschlossen ist.";
			lb_time.Text = "Geschätzte Dauer: " + minutes + " Minuten";
		}
	}
}
