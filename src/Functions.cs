using System;
using System.Windows.Forms;

namespace ModHelper_2._0
{
	public partial class Functions : Form
	{
		public string res;

		public Functions(string id)
		{
			InitializeComponent();
			lb_id.Text = "Aktuelle ID: " + id;
		}

		private void bt_function_Click(object sender, EventArgs e)
		{
			// Each button carries its function word in Tag; Main reads res after ShowDialog.
			this.res = (string)((Button)sender).Tag;
			this.Hide();
		}
	}
}
