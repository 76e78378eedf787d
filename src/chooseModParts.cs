/*
 * Checklist dialog for mod parts; buttons return DialogResult OK or Cancel.
 */
using System.Windows.Forms;

namespace ModHelper_2._0
{
	public partial class chooseModParts : Form
	{
		public chooseModParts()
		{
			InitializeComponent();
		}
	}
}
