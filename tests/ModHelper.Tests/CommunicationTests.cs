/*
 * Drives the communication check from the functions menu through Ui. The ELM test tool is copied
 * into modules, and a vehicle.txt supplies the car's readings. A dump time of 9:30 lets the check
 * pass and reach the result page. A dump time of 12:05 gives an error message. Closing the adapter
 * dialog without a choice reports that and returns to the menu.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ModHelper_2._0.Tests
{
	/// <summary>The communication check, with the ELM test tool's stand-in in modules.</summary>
	public class CommunicationTests
	{
		/// <summary>
		/// Must follow Ui.WorkingFolder, which creates modules and makes the folder current;
		/// File.Copy throws if the tool is already there, so each test calls this once.
		/// </summary>
		private static void Car(string dumpTime)
		{
			var modules = Path.Combine(Ui.WorkingFolder(), "modules");
			File.Copy(Path.Combine(Path.GetDirectoryName(typeof(CommunicationTests).Assembly.Location), "MondeoElmTest.exe"), Path.Combine(modules, "MondeoElmTest.exe"));
			// Only the dump time varies between tests; the tool reports VIN, Serial, SW Version
			// and Dump time from these lines into TestResult\result.txt.
			File.WriteAllLines(Path.Combine(modules, "vehicle.txt"), new[] { "VIN=WF0EXXGBBE8A12345", "Serial=8A1B2C3D", "SW Version=7G9T-14C026-AC", "Dump time=" + dumpTime });
		}

		/// <summary>
		/// Queues the three dialogs that come before the check: the menu, the ELM choice and the
		/// notes; each caller appends what follows.
		/// </summary>
		private static Ui ElmCheck()
		{
			return new Ui()
				.Then("Functions", f => Ui.Click(f, "bt_checkCom"))
				.Then("DongleSelection", f => { Ui.Control<RadioButton>(f, "rb_elm").Checked = true; Ui.Click(f, "btn_ok"); })
				.Then("installNotes", f => Ui.Click(f, "btn_ok"));
		}

		[Fact]
		public void ElmCheckReadsTheCarAndPassesOnToTheResultPage()
		{
			Car("9:30");
			var ui = ElmCheck();
			// The checks pass and the result page opens, which Mono can't do.
			ui.Run(() => Assert.Throws<Win32Exception>(() => Ui.Call(new Main(), "pictureBox2_Click", null, EventArgs.Empty)));
			Assert.Null(Main.message);
			Assert.Contains("VIN: WF0EXXGBBE8A12345", File.ReadAllLines(Path.Combine(Environment.CurrentDirectory, "modules", "TestResult", "result.txt")));
		}

		[Fact]
		public void ElmCheckFailsOnADumpTimeOutsideEightToElevenMinutes()
		{
			Car("12:05");
			// The dump time 12:05 lies past eleven minutes, so one error message box is expected
			// after the notes dialog.
			var ui = ElmCheck().Message();
			ui.Run(() => Ui.Call(new Main(), "pictureBox2_Click", null, EventArgs.Empty));
			Assert.Equal(new[] { "Es ist ein Fehler aufgetreten! Prüfung nicht erfolgreich!" }, ui.messages);
		}

		[Fact]
		public void AdapterDialogWithoutAChoiceSaysSoAndReturnsToTheMenu()
		{
			// Called only to reset the folder and static state; no car file is needed because no
			// adapter is ever chosen.
			Ui.WorkingFolder();
			var ui = new Ui()
				.Then("Functions", f => Ui.Click(f, "bt_checkCom"))
				// Its message opens while the click runs: click outside the step, which Mono's timer does not interrupt.
				.Then("DongleSelection", f => f.BeginInvoke((Action)(() => Ui.Click(f, "btn_ok"))))
				.Message()
				.Then("Functions", f => f.Close());
			ui.Run(() => Ui.Call(new Main(), "pictureBox2_Click", null, EventArgs.Empty));
			Assert.Equal(new[] { "Es wurde kein Adapter ausgewählt!" }, ui.messages);
		}
	}
}
