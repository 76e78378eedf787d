using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ModHelper_2._0
{
	public partial class LogoGallery : Form
	{
		private static readonly string[] imageTypes = { ".png", ".jpg", ".bmp" };

		public LogoGallery()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Shows the images in mods\id\additional and returns their count, or -1 with Main.message set.
		/// </summary>
		public int checkLogo(string id)
		{
			if (id == null || id.Length == 0)
			{
				Main.message = "Keine ID angegeben!";
				return -1;
			}
			var dir = new DirectoryInfo(Environment.CurrentDirectory + "\\mods\\" + id + "\\additional");
			var logos = dir.Exists ? dir.GetFiles().Where(f => imageTypes.Contains(f.Extension.ToLower())).ToList() : null;
			if (logos == null || logos.Count == 0)
			{
				Main.message = "Keine Logos für diesen Mod vorhanden!";
				return -1;
			}
			foreach (var logo in logos)
			{
				// Loaded from a stream: the file stays free and the path is taken as it is.
				flp_logos.Controls.Add(new PictureBox
				{
					Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(logo.FullName))),
					Size = new Size(150, 100),
					SizeMode = PictureBoxSizeMode.Zoom
				});
			}
			return logos.Count;
		}

		private void btn_close_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
