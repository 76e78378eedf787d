/*
 * Dialog pre-filled with a given serial. Its button copies the edited text into `serial` and hides
 * the form, so the caller can still read the field.
 */
using System;
using System.Windows.Forms;

namespace ModHelper_2._0
{
	public partial class SerialInput : Form
	{
		public string serial;

		public SerialInput(string serialInput)
		{
			InitializeComponent();

			tb_serial.Text = serialInput;
		}

		private void bt_weiter_Click(object sender, EventArgs e)
		{
			this.serial = tb_serial.Text;
			this.Hide();
		}
	}
}
