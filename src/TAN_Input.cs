/*
 * Dialog whose OK button stores the entered text in `tan` and then hides the form for the caller
 * to read.
 */
using System;
using System.Windows.Forms;

namespace ModHelper_2._0
{
	public partial class TAN_Input : Form
	{
		public string tan;

		public TAN_Input()
		{
			InitializeComponent();
		}

		private void btn_ok_Click(object sender, EventArgs e)
		{
			this.tan = tb_TAN.Text;
			this.Hide();
		}
	}
}
