/*
 * Lists every subfolder of the mods folder in a read-only grid, together with the expiry time that
 * a web API reports for that folder's name. The constructor does all the work: it creates the
 * folder if it is missing, asks `checkElsara` about each subfolder in turn, and adds one coloured
 * row per folder. A positive result becomes a local date in the second cell. Zero or less shows
 * the text "ungültig" in another colour. The close button only hides the form, and the Load and
 * cell-click handlers are empty.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Windows.Forms;

namespace ModHelper_2._0
{
	public partial class ModOverview : Form
	{
		public ModOverview()
		{
			InitializeComponent();
			// The folder is resolved against the process's current directory at the time the form
			// is built, not against the executable's location.
			DirectoryInfo modsDir = new DirectoryInfo($@"{Environment.CurrentDirectory}\mods");
			if (!modsDir.Exists) modsDir.Create();
			DirectoryInfo[] subDirs = modsDir.GetDirectories();
			foreach(DirectoryInfo dir in subDirs)
			{
				// Each call waits for the server on the UI thread, so the form appears only after
				// every folder has been checked.
				double unixTimestamp = checkElsara(dir.Name);
				DateTime dateTime = new DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc);
				// The value is read as seconds since the Unix epoch in UTC and then shifted to
				// local time; for example, 3600 gives the epoch plus one hour. The conversion also
				// runs for 0, but the result is used only in the positive branch.
				dateTime = dateTime.AddSeconds(unixTimestamp).ToLocalTime();

				// `checkElsara` returns 0 for every failure and for any status other than "ok", so
				// only a strictly positive value counts as valid.
				if (unixTimestamp > 0)
				{
					DataGridViewRow row = new DataGridViewRow();
					// `CreateCells` builds the cells from the grid's columns, so `Cells[0]` and
					// `Cells[1]` are the ID and validTo columns in their designer order.
					row.CreateCells(this.dg_overview);
					row.Cells[0].Value = dir.Name;
					row.Cells[1].Value = dateTime;

					row.DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#13fc03");
					// The selection colours repeat the back colour so that a selected row keeps
					// its status colour.
					row.DefaultCellStyle.SelectionBackColor = ColorTranslator.FromHtml("#13fc03");
					row.DefaultCellStyle.SelectionForeColor = Color.Black;
					row.DefaultCellStyle.Font = new Font("Arial", 12f, FontStyle.Regular);

					this.dg_overview.Rows.Add(row);
				}
				else
				{
					DataGridViewRow row = new DataGridViewRow();
					row.CreateCells(this.dg_overview);
					row.Cells[0].Value = dir.Name;
					row.Cells[1].Value = "ungültig";

					row.DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#fc4103");
					row.DefaultCellStyle.SelectionBackColor = ColorTranslator.FromHtml("#fc4103");
					row.DefaultCellStyle.SelectionForeColor = Color.Black;
					row.DefaultCellStyle.Font = new Font("Arial", 12f, FontStyle.Regular);

					this.dg_overview.Rows.Add(row);
				}
			}
		}

		private void btn_close_Click(object sender, EventArgs e)
		{
			this.Hide();
		}
		/// <summary>
		/// Sends a GET request with the id in the query string to `ProgSettings.baseURL` and
		/// returns the number in "valid" when "status" is "ok". An `HttpRequestException` returns 0
		/// without a message. A non-success status shows a translated message, hides this form and
		/// also returns 0.
		/// </summary>
		private double checkElsara(string id)
		{
			var http = new HttpClient();

			// These `ServicePointManager` settings are process-wide, so every later connection in
			// the program is limited to TLS 1.2.
			ServicePointManager.Expect100Continue =
				true;
			ServicePointManager.SecurityProtocol =
				SecurityProtocolType.Tls12;

			var request = new HttpRequestMessage
			{
				Method = HttpMethod.Get,
				RequestUri = new Uri(ProgSettings.baseURL + "/api/helper/test.api.helper.php?phase=version&id=" + id),

			};
			HttpResponseMessage response;
			try
			{
				response = http.SendAsync(request).GetAwaiter().GetResult();
			}
			catch (HttpRequestException)
			{
				return 0;
			}
			if (response.IsSuccessStatusCode)
			{
				var readTask = response.Content.ReadAsStringAsync();
				readTask.Wait();
				// The body is expected to be a flat JSON object with string values only.
				Dictionary<string, string> answer =
					Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, string>>(readTask.Result);
				
				if (answer["status"] == "ok")
				{
					// `double.Parse` uses the current culture.
					return double.Parse(answer["valid"]);
				}
			}
			else
			{
				TranslatedMessageBox.Show("Fehler_Verbindung");
				Hide();
			}
			return 0;
		}

private void ModOverview_Load(object sender, EventArgs e)
		{

		}

		private void dg_overview_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{

		}
	}


}
