/*
 * Settings dialog for three tool paths, tool download links, clearing mods and the interface
 * language, all stored in `Properties.Settings.Default`. Each path button opens its file dialog in
 * the folder of the stored path. On OK it writes the chosen file to the text box and to the
 * settings and saves at once, with no separate apply step. The download buttons start the stored
 * URL through the shell. A language change stores a culture code that takes effect only after a
 * restart.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ModHelper_2._0
{
	public partial class Settings : Form
	{
		/// <summary>
		/// Captured once when the form is built; the delete handler builds the mods path from it.
		/// The path handlers use their own local `path` instead.
		/// </summary>
		private string path = Environment.CurrentDirectory;

		public Settings()
		{
			InitializeComponent();
			this.tb_UCDSPath.Text = Properties.Settings.Default.pathUCDS;
			this.tb_ForscanPath.Text = Properties.Settings.Default.pathForscan;
			this.tb_ELMConfigPath.Text = Properties.Settings.Default.pathELMConfig;
			// Both languages list English at index 0 and German at index 1, so the change handler
			// maps indexes to cultures no matter which language is shown. Setting `SelectedIndex`
			// here raises that handler, but it changes nothing because the index matches the
			// stored language.
			if (Properties.Settings.Default.Language == "de-DE")
			{
				cb_Language.Items.Add("Englisch");
				cb_Language.Items.Add("Deutsch");
				cb_Language.SelectedIndex = 1;
			}
			else
			{
				cb_Language.Items.Add("English");
				cb_Language.Items.Add("German");
				cb_Language.SelectedIndex = 0;
			}
			this.lb_Version.Text = "Version "+Properties.Settings.Default.version;


		}

		private void bt_changeUCDSPath_Click(object sender, EventArgs e)
		{
			string path = Properties.Settings.Default.pathUCDS;
			this.ofd_pathUCDS.InitialDirectory = Path.GetDirectoryName(path);

			if (this.ofd_pathUCDS.ShowDialog() == DialogResult.OK)
			{
				this.tb_UCDSPath.Text = this.ofd_pathUCDS.FileName;
				// The stored path is taken from the text box, so the box and the setting stay
				// equal after a pick.
				Properties.Settings.Default.pathUCDS = this.tb_UCDSPath.Text;
				Properties.Settings.Default.Save();
			}
		}

		private void bt_changeForscanPath_Click(object sender, EventArgs e)
		{
			string path = Properties.Settings.Default.pathForscan;
			this.ofd_pathForscan.InitialDirectory = Path.GetDirectoryName(path);

			if (this.ofd_pathForscan.ShowDialog() == DialogResult.OK)
			{
				this.tb_ForscanPath.Text = this.ofd_pathForscan.FileName;
				Properties.Settings.Default.pathForscan = this.tb_ForscanPath.Text;
				Properties.Settings.Default.Save();
			}
		}

		private void bt_changeELMConfigPath_Click(object sender, EventArgs e)
		{
			string path = Properties.Settings.Default.pathELMConfig;
			this.ofd_pathELMConfig.InitialDirectory = Path.GetDirectoryName(path);

			if (this.ofd_pathELMConfig.ShowDialog() == DialogResult.OK)
			{
				this.tb_ELMConfigPath.Text = this.ofd_pathELMConfig.FileName;
				Properties.Settings.Default.pathELMConfig = this.tb_ELMConfigPath.Text;
				Properties.Settings.Default.Save();
			}
		}

		private void bt_fixFTDI_Click(object sender, EventArgs e)
		{
			Utils.fixFTDI(true);
		}

		private void bt_downloadUCDS_Click(object sender, EventArgs e)
		{
			// `Process.Start` with a URL hands it to the shell, which opens it in the default
			// handler.
			System.Diagnostics.Process.Start(Properties.Settings.Default.urlUCDS);
		}

		private void bt_downloadForscan_Click(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start(Properties.Settings.Default.urlForscan);
		}

		private void bt_downloadELMConfig_Click(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start(Properties.Settings.Default.urlELMConfig);
		}

		private void bt_deleteAllMods_Click(object sender, EventArgs e)
		{
			// Deletes the mods folder with all its contents and then creates it again.
			DirectoryInfo modsDir = new DirectoryInfo($@"{path}\mods");
			if (Directory.Exists(modsDir.FullName))
				modsDir.Delete(recursive: true);
			if (!modsDir.Exists)
			{
				Directory.CreateDirectory($@"{path}\mods");
			}
			foreach (FileInfo file in modsDir.GetFiles())
			{
				file.Delete();
			}
		}

		private void bt_Close_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void cb_Language_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 0 switches to "en-US" only when "de-DE" is stored, and the other index
			// switches to "de-DE" only when "en-US" is stored. Choosing the current language again
			// saves nothing and shows no message.
			if (this.cb_Language.SelectedIndex == 0)
			{
				if (Properties.Settings.Default.Language == "de-DE")
				{
					Properties.Settings.Default.Language = "en-US";
					Properties.Settings.Default.Save();
					TranslatedMessageBox.Show("The application must be restarted for the changes to take effect");
				}
			} else
			{
				if (Properties.Settings.Default.Language == "en-US")
				{
					Properties.Settings.Default.Language = "de-DE";
					Properties.Settings.Default.Save();
					// The notice is written in the newly chosen language and still goes through
					// `TranslatedMessageBox`.
					TranslatedMessageBox.Show("Das Programm muss neu gestartet werden, damit die Änderung übernommen wird.");
				}
			}
			
		}
	}
}
