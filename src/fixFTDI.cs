/*
 * Runs the FTDI latency fix on opening, reports the device count, and on OK saves the checkbox as
 * disableAutomaticFTDIFix.
 */
using System;
using System.Windows.Forms;

namespace ModHelper_2._0
{
	public partial class fixFTDI : Form
	{
		public fixFTDI()
		{
			InitializeComponent();
			// false: this label replaces the message box.
			int count = Utils.fixFTDI(false);
			if (count > 0) lb_result.Text = "Die FTDI-Latenz wurde bei " + count + " Gerät(en) auf 1 gesetzt.";
			else lb_result.Text = "Es wurde kein FTDI-Gerät gefunden.";
			cb_disable.Checked = Properties.Settings.Default.disableAutomaticFTDIFix;
		}

		private void btn_ok_Click(object sender, EventArgs e)
		{
			Properties.Settings.Default.disableAutomaticFTDIFix = cb_disable.Checked;
			Properties.Settings.Default.Save();
			this.Close();
		}
	}
}
