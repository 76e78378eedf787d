/*
 * Login dialog prefilled with a given name; OK copies both boxes into username and password, then
 * hides it.
 */
using System;
using System.Windows.Forms;

namespace ModHelper_2._0
{
	public partial class User_Input : Form
	{
		public string username;
		public string password;

		public User_Input(string username)
		{
			InitializeComponent();
			tb_username.Text = username;
		}

		private void btn_ok_Click(object sender, EventArgs e)
		{
			this.username = tb_username.Text;
			this.password = tb_password.Text;
			this.Hide();
		}
	}
}
