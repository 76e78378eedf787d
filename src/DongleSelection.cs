using System;
using System.Windows.Forms;

namespace ModHelper_2._0
{
	public partial class DongleSelection : Form
	{
		public string adapter = "";

		public DongleSelection()
		{
			InitializeComponent();
		}

		private void btn_ok_Click(object sender, EventArgs e)
		{
			if (rb_elm.Checked) this.adapter = "ELM";
			else if (rb_ucds.Checked) this.adapter = "UCDS";
			this.Close();
		}

		private void DongleSelection_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Only while the dialog is still shown; the caller's own Close() afterwards stays silent.
			if (this.adapter == "" && this.Visible) TranslatedMessageBox.Show("Es wurde kein Adapter ausgewählt!");
		}
	}
}
