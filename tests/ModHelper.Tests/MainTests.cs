/*
 * Drives the main window and its menus through Ui: start-up with the FTDI dialog, the FTDI latency
 * fix, changing the ID, the logo gallery, the settings, quitting and failing installs. Each test
 * starts from Ui.WorkingFolder. It then queues the windows it expects in the order they open, and
 * calls the main window's private click handlers by reflection inside Ui.Run. The texts of the
 * answered message boxes are compared afterwards, in order. The FTDI test creates keys under
 * HKEY_LOCAL_MACHINE and deletes the FTDIBUS tree in finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace ModHelper_2._0.Tests
{
	public class MainTests
	{
		[Fact]
		public void StartShowsTheFtdiDialogThenTheMainWindowUntilSwitchedOff()
		{
			Ui.WorkingFolder();
			// WorkingFolder switches the automatic FTDI fix off; switching it back on here makes
			// Program.Main show the fixFTDI dialog before the main window.
			Properties.Settings.Default.disableAutomaticFTDIFix = false;
			bool enabledAgain = false;
			var ui = new Ui()
				.Then("fixFTDI", f =>
				{
					// No FTDI device is registered, so the dialog reports none; ticking cb_disable
					// must save the setting that is asserted once Program.Main returns.
					Assert.Equal("Es wurde kein FTDI-Gerät gefunden.", Ui.Control<Label>(f, "lb_result").Text);
					Ui.Control<CheckBox>(f, "cb_disable").Checked = true;
					Ui.Click(f, "btn_ok");
				})
				.Then("Main", f =>
				{
					// Five picture boxes with an image are expected on the main window.
					Assert.Equal(5, f.Controls.OfType<PictureBox>().Count(p => p.Image != null));
					// After a dialog that hides itself the main window must take clicks again.
					f.BeginInvoke((Action)(() =>
					{
						Ui.Call(f, "pictureBox2_Click", null, EventArgs.Empty);
						EventHandler idle = null;
						// Hooked only after the handler has returned, so it fires once the
						// Functions flow has ended; it unhooks itself first so it runs once,
						// records whether the window is enabled, then closes this first main
						// window so Program.Main can return.
						idle = (s, e) => { Application.Idle -= idle; enabledAgain = f.Enabled; f.Close(); };
						Application.Idle += idle;
					}));
				})
				.Then("Functions", f => Ui.Click(f, "bt_changeID"))
				.Then("ID_Input", f => Ui.Click(f, "btn_ok"))
				.Message()
				.Then("Main", f => f.Close());
			ui.Run(() =>
			{
				// Program.Main is not public, so it is looked up with the NonPublic and Static
				// binding flags and invoked without arguments.
				var program = typeof(Main).Assembly.GetType("ModHelper_2._0.Program");
				program.GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
				Assert.True(Properties.Settings.Default.disableAutomaticFTDIFix);
				// A second main window, answered by the last queued Main step, which closes it at
				// once.
				Application.Run(new Main());
			});
			Assert.True(enabledAgain);
		}

		[Fact]
		public void FtdiFixFromSettingsSetsEveryDevice()
		{
			Ui.WorkingFolder();
			const string bus = @"SYSTEM\CurrentControlSet\Enum\FTDIBUS";
			// Two devices, each starting at latency 16, so the message must count two and both
			// must end at 1.
			var devices = new[] { @"VID_0403+PID_6001+A1\0000", @"VID_0403+PID_6015+B2\0000" };
			foreach (var device in devices)
				using (var key = Registry.LocalMachine.CreateSubKey(bus + "\\" + device + @"\Device Parameters"))
					key.SetValue("LatencyTimer", 16, RegistryValueKind.DWord);
			try
			{
				// No Then steps: Settings is shown by the job itself and is not modal, so Poll
				// skips it and answers only the one message box.
				var ui = new Ui().Message();
				ui.Run(() =>
				{
					Ui.Call(new Main(), "pictureBox4_Click", null, EventArgs.Empty);
					// pictureBox4_Click has already returned here, so the settings window stays
					// open without blocking and is found among the open forms.
					var settings = Application.OpenForms.OfType<Settings>().Single();
					Ui.Click(settings, "bt_fixFTDI");
					settings.Close();
				});
				Assert.Equal(new[] { "FTDI-Latenz bei 2 Geräten auf 1 gesetzt." }, ui.messages);
				foreach (var device in devices)
					using (var key = Registry.LocalMachine.OpenSubKey(bus + "\\" + device + @"\Device Parameters"))
						Assert.Equal(1, key.GetValue("LatencyTimer"));
			}
			finally
			{
				Registry.LocalMachine.DeleteSubKeyTree(bus);
			}
		}

		[Fact]
		public void ChangeIdFromTheFunctionsMenu()
		{
			Ui.WorkingFolder();
			var ui = new Ui()
				.Then("Functions", f => Ui.Click(f, "bt_changeID"))
				.Then("ID_Input", f => { Ui.Type(f, "tb_id", "4711"); Ui.Click(f, "btn_ok"); })
				.Message();
			ui.Run(() => Ui.Call(new Main(), "pictureBox2_Click", null, EventArgs.Empty));
			// Main.id is static, so the entered ID is read straight off the class.
			Assert.Equal("4711", Main.id);
			Assert.Equal(new[] { "ID wurde erfolgreich auf 4711 geändert" }, ui.messages);
		}

		[Fact]
		public void LogoGalleryShowsTheModsImagesOrSaysThereAreNone()
		{
			var dir = Ui.WorkingFolder();
			var additional = Directory.CreateDirectory(Path.Combine(dir, "mods", "4711", "additional")).FullName;
			// Of the three files, only front.png and rear.JPG (upper-case extension) count as
			// logos; notes.txt must be skipped, giving the two controls asserted below.
			Properties.Resources.Device.Save(Path.Combine(additional, "front.png"));
			Properties.Resources.X.Save(Path.Combine(additional, "rear.JPG"), System.Drawing.Imaging.ImageFormat.Jpeg);
			File.WriteAllText(Path.Combine(additional, "notes.txt"), "not a logo");
			// Set after WorkingFolder, which resets the ID to empty.
			Main.id = "4711";
			var ui = new Ui()
				.Then("Functions", f => Ui.Click(f, "bt_logoGallery"))
				.Then("LogoGallery", f =>
				{
					Assert.Equal(2, Ui.Control<FlowLayoutPanel>(f, "flp_logos").Controls.Count);
					Ui.Click(f, "btn_close");
				})
				.Then("Functions", f => Ui.Click(f, "bt_changeID"))
				.Then("ID_Input", f => { Ui.Type(f, "tb_id", "0815"); Ui.Click(f, "btn_ok"); })
				.Message()
				.Then("Functions", f => Ui.Click(f, "bt_logoGallery"))
				.Message();
			ui.Run(() =>
			{
				var main = new Main();
				// Three visits to the functions menu: the gallery for 4711, the change to 0815,
				// then the gallery for 0815, which has no folder, so the last message says there
				// are no logos.
				for (int i = 0; i < 3; i++) Ui.Call(main, "pictureBox2_Click", null, EventArgs.Empty);
			});
			Assert.Equal("Keine Logos für diesen Mod vorhanden!", ui.messages.Last());
		}
	
		[Fact]
		public void SettingsSavesAToolPathDeletesTheModsAndSwitchesTheLanguage()
		{
			var dir = Ui.WorkingFolder();
			var tool = Path.Combine(dir, "UCDSSys.exe");
			File.WriteAllText(tool, "");
			Directory.CreateDirectory(Path.Combine(dir, "mods", "4711", "part"));
			var ui = new Ui()
				.Then("DialogForm", f =>
				{
					// The open-file dialog appears as Mono's DialogForm: its file-name combo box
					// takes the path and its Open button confirms.
					f.Controls.OfType<ComboBox>().Single(c => c.Text == "openFileDialog1").Text = tool;
					f.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
				})
				.Message()
				.Message(DialogResult.No);
			ui.Run(() =>
			{
				Ui.Call(new Main(), "pictureBox4_Click", null, EventArgs.Empty);
				var settings = Application.OpenForms.OfType<Settings>().Single();
				Assert.Equal("Version 2.0", Ui.Control<Label>(settings, "lb_Version").Text);
				Ui.Click(settings, "bt_changeUCDSPath");
				// Deleting asks no question: the two messages asserted below are the only ones
				// answered.
				Ui.Click(settings, "bt_deleteAllMods");
				// Without a mods folder the button makes an empty one.
				Directory.Delete(Path.Combine(dir, "mods"));
				Ui.Click(settings, "bt_deleteAllMods");
				// Index 0 of the language list is the entry that is asserted below to be saved as
				// en-US.
				Ui.Control<ComboBox>(settings, "cb_Language").SelectedIndex = 0;
				Ui.Click(settings, "bt_Close");
				// A restart reads the saved settings back and speaks the new language.
				Properties.Settings.Default.Reload();
				// Asks whether to quit, now in English; the queued answer No keeps the program
				// running.
				Ui.Call(new Main(), "pictureBox3_Click", null, EventArgs.Empty);
			});
			Assert.Equal(tool, Properties.Settings.Default.pathUCDS);
			Assert.Equal("en-US", Properties.Settings.Default.Language);
			Assert.Empty(Directory.GetFileSystemEntries(Path.Combine(dir, "mods")));
			// The restart notice already appears in English, so the language is switched before
			// that message is shown.
			Assert.Equal(new[] { "The application must be restarted for the changes to take effect", "Do you really want to quit the program?" }, ui.messages);
		}

		[Fact]
		public void QuitAsksAndExitsOnlyOnYes()
		{
			Ui.WorkingFolder();
			var ui = new Ui().Message(DialogResult.No).Message(DialogResult.Yes);
			Main main = null;
			bool openAfterNo = false;
			ui.Run(() =>
			{
				main = new Main();
				// Shown so that Visible after the first answer tells whether the window stayed
				// open.
				main.Show();
				Ui.Call(main, "pictureBox3_Click", null, EventArgs.Empty);
				openAfterNo = main.Visible;
				Ui.Call(main, "pictureBox3_Click", null, EventArgs.Empty);
			});
			Assert.True(openAfterNo);
			// After the answer Yes, the window has been disposed.
			Assert.True(main.IsDisposed);
			Assert.Equal(new[] { "Wollen Sie das Programm wirklich beenden?", "Wollen Sie das Programm wirklich beenden?" }, ui.messages);
		}

		[Fact]
		public void InstallSaysAModIsMissingWithoutItsFolderOrConfigAndStopsWhenAPartFails()
		{
			var dir = Ui.WorkingFolder();
			Directory.CreateDirectory(Path.Combine(dir, "mods", "MOD1001"));
			// MOD2002's config download failed: its part is there, its config.dat is not.
			Directory.CreateDirectory(Path.Combine(dir, "mods", "MOD2002", "IPC", "data"));
			// MOD3003's part never reports success: a folder stands where its success.rpt would go.
			var part = Directory.CreateDirectory(Path.Combine(dir, "mods", "MOD3003", "PCM", "success.rpt")).Parent.FullName;
			Directory.CreateDirectory(Path.Combine(part, "data"));
			File.Copy(Path.Combine(Path.GetDirectoryName(typeof(Ui).Assembly.Location), "ModPart.exe"), Path.Combine(part, "PCM.exe"));
			// A config.dat in the mod folder gets MOD3003 past the check that reports MOD9999 and
			// MOD2002 as missing.
			File.WriteAllText(Path.Combine(dir, "mods", "MOD3003", "config.dat"), "id=MOD3003");
			// No folder exists under mods for MOD9999.
			Main.id = "MOD9999";
			var ui = new Ui()
				.Then("Functions", f => Ui.Click(f, "bt_installMod"))
				.Message(DialogResult.Yes)
				.Message()
				.Then("Functions", f => { Main.id = "MOD2002"; Ui.Click(f, "bt_installMod"); })
				.Message(DialogResult.Yes)
				.Message()
				.Then("Functions", f => { Main.id = "MOD3003"; Ui.Click(f, "bt_installMod"); })
				.Message(DialogResult.Yes)
				.Then("chooseModParts", f => Ui.Click(f, "btn_ok"))
				.Then("installNotes", f => Ui.Click(f, "btn_ok"))
				.Message(DialogResult.No)
				.Message();
			ui.Run(() =>
			{
				var main = new Main();
				// Three installs in a row through the functions menu; the steps set Main.id before
				// each click.
				for (int i = 0; i < 3; i++) Ui.Call(main, "pictureBox2_Click", null, EventArgs.Empty);
			});
			Assert.Equal(new[] { "Mod MOD9999 installieren", "Mod nicht vorhanden", "Mod MOD2002 installieren", "Mod nicht vorhanden",
				"Mod MOD3003 installieren", "Installation nicht erfolgreich! Erneut versuchen?",
				"Bei der Installation ist ein Fehler aufgetreten! Bitte rufen Sie den Support an." }, ui.messages);
		}
	}
}
