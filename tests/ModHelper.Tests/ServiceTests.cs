/*
 * Runs the download, install, check and overview jobs against ModServer on a free loopback port,
 * where every mod starts unpaid. xUnit builds a new instance for each test, so each test gets a
 * fresh working folder and server, and ProgSettings.baseURL points at that server. Tests mark mods
 * paid, set TANs or add team users before they drive the menus through Ui. Dispose closes the
 * listener.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace ModHelper_2._0.Tests
{
	/// <summary>The jobs that talk to the mod service, against its stand-in on 127.0.0.1.</summary>
	public class ServiceTests : IDisposable
	{
		/// <summary>
		/// Field initialisers run before the constructor body, so the folder and static state are
		/// reset before the server starts.
		/// </summary>
		private readonly string dir = Ui.WorkingFolder();
		private readonly ModServer server;

		public ServiceTests()
		{
			// Port 0 lets the system pick a free port, which is read and then released for the
			// server to bind.
			var probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			server = new ModServer(((IPEndPoint)probe.LocalEndpoint).Port);
			probe.Stop();
			server.Start();
			// The program's requests go to this base address.
			ProgSettings.baseURL = server.address;
		}

		public void Dispose()
		{
			server.Stop();
		}

		/// <summary>
		/// Each call opens the functions menu once; the queued Ui steps decide what happens inside.
		/// </summary>
		private static void Menu(Main main)
		{
			Ui.Call(main, "pictureBox2_Click", null, EventArgs.Empty);
		}

		/// <summary>
		/// Every team login uses the user team1; only the password varies.
		/// </summary>
		private static void Login(Form form, string password)
		{
			Ui.Type(form, "tb_username", "team1");
			Ui.Type(form, "tb_password", password);
			Ui.Click(form, "btn_ok");
		}

		[Fact]
		public void CheckModOffersTheDownloadThenTanDownloadInstallsInOrderAndShowsTheLogos()
		{
			server.MarkPaid("MOD1001");
			server.SetTan("MOD1001", "T-1234");
			// The order "BCM;PCM" makes BCM install before PCM; the comparison of the success.rpt
			// times below checks this.
			Properties.Settings.Default.order = "BCM;PCM";
			var ui = new Ui()
				.Then("Functions", f => Ui.Click(f, "bt_checkMod"))
				.Then("ID_Input", f => { Ui.Type(f, "tb_id", "MOD1001"); Ui.Click(f, "btn_ok"); })
				.Message(DialogResult.Yes)
				.Then("TAN_Input", f => { Ui.Type(f, "tb_TAN", "T-1234"); Ui.Click(f, "btn_ok"); })
				.Message(DialogResult.Yes)
				.Then("chooseModParts", f => Ui.Click(f, "btn_ok"))
				.Then("installNotes", f =>
				{
					Assert.Equal("Geschätzte Dauer: 22 Minuten", Ui.Control<Label>(f, "lb_time").Text);
					Ui.Click(f, "btn_ok");
				})
				.Then("installSuccess", f => Ui.Click(f, "btn_ok"))
				.Then("Functions", f => Ui.Click(f, "bt_logoGallery"))
				.Then("LogoGallery", f =>
				{
					Assert.Equal(2, Ui.Control<FlowLayoutPanel>(f, "flp_logos").Controls.Count);
					Ui.Click(f, "btn_close");
				});
			ui.Run(() =>
			{
				var main = new Main();
				Menu(main);
				// The first visit checks, downloads and installs MOD1001; the second opens the
				// gallery, which must show the two logos that the download put in additional.
				Menu(main);
			});
			// Only these two questions appear: a paid mod with a matching TAN gets through the
			// check, the download and the install without an error.
			Assert.Equal(new[] { "Mod verfügbar! Wollen Sie den Mod gleich downloaden?", "Download erfolgreich! Möchten Sie gleich installieren?" }, ui.messages);
			var mod = Path.Combine(dir, "mods", "MOD1001");
			// Each part writes success.rpt only after it has run, so an earlier write time for BCM
			// shows that it ran first.
			Assert.True(File.GetLastWriteTime(Path.Combine(mod, "BCM", "success.rpt")) < File.GetLastWriteTime(Path.Combine(mod, "PCM", "success.rpt")));
			Assert.Contains("Installation von MOD1001 erfolgreich abgeschlossen", File.ReadAllText(Path.Combine(dir, "log.txt")));
		}

		[Fact]
		public void TeamDownloadSendsTheSerialFirstThenTheModChosenInChooseModInstalls()
		{
			server.MarkPaid("MOD2002");
			// The # must reach the service escaped in the query, or it would end the URL before
			// the password.
			server.AddTeamUser("MOD2002", "team1", "secret#1");
			Main.id = "MOD2002";
			// The serial typed on the refused first try is not typed again, yet config.dat must
			// contain it, so it has to survive the failed login.
			var ui = new Ui()
				.Then("Functions", f => Ui.Click(f, "bt_downloadMod"))
				.Then("User_Input", f => Login(f, "wrong"))
				.Then("SerialInput", f => { Ui.Type(f, "tb_serial", "SN+42"); Ui.Click(f, "bt_weiter"); })
				.Message()
				.Then("User_Input", f => Login(f, "secret#1"))
				.Then("SerialInput", f => Ui.Click(f, "bt_weiter"))
				.Message(DialogResult.No)
				.Then("Functions", f => Ui.Click(f, "bt_installMod"))
				.Message(DialogResult.No)
				.Then("chooseMod", f =>
				{
					Ui.Control<ListBox>(f, "list_mods").SelectedItem = "MOD2002";
					Ui.Click(f, "btn_ok");
				})
				.Then("chooseModParts", f => Ui.Click(f, "btn_ok"))
				.Then("installNotes", f =>
				{
					Assert.Equal("Geschätzte Dauer: 5 Minuten", Ui.Control<Label>(f, "lb_time").Text);
					Ui.Click(f, "btn_ok");
				})
				.Then("installSuccess", f => Ui.Click(f, "btn_ok"));
			ui.Run(() =>
			{
				var main = new Main();
				Menu(main);
				Menu(main);
			});
			// Answering No to "Mod MOD2002 installieren" opens the mod list instead, where MOD2002
			// is chosen by hand.
			Assert.Equal(new[] { "Der Login ist falsch oder der Benutzer ist nicht berechtigt!", "Download erfolgreich! Möchten Sie gleich installieren?", "Mod MOD2002 installieren" }, ui.messages);
			var mod = Path.Combine(dir, "mods", "MOD2002");
			// The plus sign must be escaped in the request, since an unescaped + in a query string
			// decodes to a space and config.dat would not match.
			Assert.Contains("serial=SN+42", File.ReadAllText(Path.Combine(mod, "config.dat")));
			Assert.True(File.Exists(Path.Combine(mod, "IPC", "success.rpt")));
		}

		[Fact]
		public void OverviewShowsPaidModsGreenWithTheirDateAndOthersRedAllRedWithoutTheServiceAndNoneWithoutAModsFolder()
		{
			// Only MOD1001 is paid; MOD3003 has a local folder but stays unpaid, so its row shows
			// as invalid in red.
			server.MarkPaid("MOD1001");
			Directory.CreateDirectory(Path.Combine(dir, "mods", "MOD1001"));
			Directory.CreateDirectory(Path.Combine(dir, "mods", "MOD3003"));
			var ui = new Ui().Then("ModOverview", f =>
			{
				var rows = Ui.Control<DataGridView>(f, "dg_overview").Rows.Cast<DataGridViewRow>().ToDictionary(r => (string)r.Cells[0].Value);
				// The service sends the valid date as Unix seconds, so the grid shows that UTC
				// midnight in local time.
				Assert.Equal(new DateTime(2027, 12, 31, 0, 0, 0, DateTimeKind.Utc).ToLocalTime(), rows["MOD1001"].Cells[1].Value);
				Assert.Equal(ColorTranslator.FromHtml("#13fc03"), rows["MOD1001"].DefaultCellStyle.BackColor);
				Assert.Equal("ungültig", rows["MOD3003"].Cells[1].Value);
				Assert.Equal(ColorTranslator.FromHtml("#fc4103"), rows["MOD3003"].DefaultCellStyle.BackColor);
				Ui.Click(f, "btn_close");
			}).Then("ModOverview", f =>
			{
				var rows = Ui.Control<DataGridView>(f, "dg_overview").Rows.Cast<DataGridViewRow>();
				Assert.Equal(new[] { "ungültig", "ungültig" }, rows.Select(r => r.Cells[1].Value));
				Ui.Click(f, "btn_close");
			}).Then("ModOverview", f =>
			{
				Assert.Empty(Ui.Control<DataGridView>(f, "dg_overview").Rows);
				Ui.Click(f, "btn_close");
			});
			ui.Run(() =>
			{
				var main = new Main();
				Ui.Call(main, "pictureBox5_Click", null, EventArgs.Empty);
				// With the server stopped every lookup fails, so both rows turn invalid; once mods
				// is deleted, the grid stays empty.
				server.Stop();
				Ui.Call(main, "pictureBox5_Click", null, EventArgs.Empty);
				Directory.Delete(Path.Combine(dir, "mods"), true);
				Ui.Call(main, "pictureBox5_Click", null, EventArgs.Empty);
			});
		}

		[Fact]
		public void DownloadRefusesAWrongTanAndCheckModAModPastItsLimit()
		{
			server.MarkPaid("MOD1001");
			server.SetTan("MOD1001", "T-1234");
			server.MarkPaid("MOD3003");
			server.SetTan("MOD3003", "T-3003");
			var ui = new Ui()
				.Then("Functions", f => Ui.Click(f, "bt_downloadMod"))
				.Then("TAN_Input", f => { Ui.Type(f, "tb_TAN", "T-0000"); Ui.Click(f, "btn_ok"); })
				.Message()
				.Then("Functions", f => Ui.Click(f, "bt_downloadMod"))
				.Then("TAN_Input", f => { Ui.Type(f, "tb_TAN", "T-3003"); Ui.Click(f, "btn_ok"); })
				.Message(DialogResult.No)
				.Then("Functions", f => Ui.Click(f, "bt_checkMod"))
				.Message();
			ui.Run(() =>
			{
				var main = new Main();
				Main.id = "MOD1001";
				// The wrong TAN for MOD1001 is refused before any download is counted.
				Menu(main);
				Main.id = "MOD3003";
				// The MOD3003 download just made counts toward its limit, so the check that
				// follows reports the limit as reached.
				Menu(main);
				Menu(main);
			});
			Assert.Equal(new[] { "Das Passwort oder der Benutzername sind falsch", "Download erfolgreich! Möchten Sie gleich installieren?", "Download-Limit wurde erreicht!" }, ui.messages);
		}
	}
}
