/*
 * Asks for a mod ID; OK stores the typed text in id and hides the dialog.
 */
using System;
using System.Windows.Forms;

namespace ModHelper_2._0
{
	public partial class ID_Input : Form
	{
		public string id;

		public ID_Input()
		{
			InitializeComponent();
		}

		private void btn_ok_Click(object sender, EventArgs e)
		{
			this.id = tb_id.Text;
			this.Hide();
		}
	}
}
