/*
 * Mod picker; its buttons end it with DialogResult OK or Cancel.
 */
using System.Windows.Forms;

namespace ModHelper_2._0
{
	public partial class chooseMod : Form
	{
		public chooseMod()
		{
			InitializeComponent();
		}
	}
}
