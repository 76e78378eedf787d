/*
 * Fetches and installs vehicle modification packages by ID, and runs a communication test, from a
 * functions menu opened by the play image. Each menu choice calls one action. Actions report
 * problems by setting the static message field, which the menu resets to null before the call and
 * shows afterwards if it was set. Downloading walks through numbered server phases of one API
 * script: phase 1 checks the ID and returns the auth type, phase 2 uploads a serial, phase 3
 * fetches the package zip and phase 4 its config.dat. installMod then runs each chosen part's
 * executable from the mods folder and checks for success.rpt markers, while the static id field
 * carries the current mod ID between actions.
 */
using Ionic.Zip;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using ModHelper_2._0.Properties;

namespace ModHelper_2._0
{
    public partial class Main : Form
    {
        public string code;
        public string vin;
        //Global variable for checkElsara(), etc.
        public static string message;
        //Global variable for writeSerial()
        public string username;
        /// <summary>
        /// username and password stay on the form between downloads. downloadMod clears both after
        /// a rejected login or a disallowed serial update, and User_Input is prefilled with the
        /// last username.
        /// </summary>
        public string password;

        /// <summary>
        /// Holds the key of the last entry returned by the Functions dialog.
        /// </summary>
        public string selection = "";

        /// <summary>
        /// The current mod ID shared by the menu actions; empty means none entered yet. checkMod,
        /// changeID and installMod overwrite it, but an ID typed into downloadMod only changes that
        /// method's parameter.
        /// </summary>
        public static string id = "";
        /// <summary>
        /// Each request method declares its own local HttpClient named client, which hides this
        /// field inside those methods.
        /// </summary>
        private static HttpClient client = new HttpClient();

        public Main()
        {
            // InitializeComponent runs first, so this form's resources are applied under the
            // culture current at that moment, before the choice below is made.
            InitializeComponent();

            // Set the korrect Language
            var AppCulture = CultureInfo.GetCultureInfo("de-DE");
            // Only the exact setting "de-DE" selects German; any other value, including an empty
            // one, falls back to en-US.
            if (Properties.Settings.Default.Language == "de-DE") AppCulture = CultureInfo.GetCultureInfo("de-DE");
            else AppCulture = CultureInfo.GetCultureInfo("en-US");
            // These set the default culture for threads that have not set their own.
            CultureInfo.DefaultThreadCurrentCulture = AppCulture;
            CultureInfo.DefaultThreadCurrentUICulture = AppCulture;
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            openFunctionsMenu();
        }

        /// <summary>
        /// Shows the Functions dialog modally and dispatches its result. Several actions call this
        /// method again when the user cancels one of their dialogs, so going back to the menu nests
        /// a new call rather than looping.
        /// </summary>
        private void openFunctionsMenu()
        {
            var opened = new Functions(id);
            opened.ShowDialog();
            // A null res means the dialog closed without a choice, so nothing happens.
            if (opened.res != null)
            {
                selection = opened.res;
                opened.Close();
                switch (selection)
                {
                    case "checkMod":
                        // With no current ID the user is asked for one first; a null or empty
                        // answer skips the check without a message.
                        if (id == null || id.Length == 0)
                        {
                            var o = new ID_Input();
                            o.ShowDialog();
                            id = o.id;
                            o.Close();
                        }

                        if (id != null && id.Length > 0)
                        {
                            message = null;
                            // comeFromDownload is false here, so an "ok" answer offers to start
                            // the download right away.
                            checkElsara(id, false);
                            if (message != null) TranslatedMessageBox.Show(message, "Info");
                        }
                        break;
                    case "checkCom":
                        message = null;
                        checkCommunication();
                        if (message != null) TranslatedMessageBox.Show(message, "Info");
                        break;
                    case "downloadMod":
                        message = null;
                        // Passes the current ID even when it is empty; downloadMod then asks for
                        // one itself.
                        downloadMod(id);
                        if (message != null) TranslatedMessageBox.Show(message, "Info");
                        break;
                    case "installMod":
                        message = null;
                        // ask is true, so the user confirms the current ID or picks a mod folder
                        // from a list.
                        installMod(true, null);
                        if (message != null) TranslatedMessageBox.Show(message, "Info");
                        break;
                    case "changeID":
                        var ind = new ID_Input();
                        ind.ShowDialog();
                        ind.Close();
                        // A null id from the dialog leaves the current ID unchanged.
                        if (ind.id != null)
                        {
                            id = ind.id;
                            // The new ID is passed as the placeholder value of the confirmation
                            // text.
                            TranslatedMessageBox.ShowWithPlaceholder("ID wurde erfolgreich auf CM0000 geändert", id);
                        }
                        break;
                    case "logoGallery":
                        message = null;
                        openGallery();
                        if (message != null) TranslatedMessageBox.Show(message, "Info");
                        break;
                    case "manual":
                        message = null;
                        showManual();
                        // The manual opens in the default browser and the menu is shown again at
                        // once, so this choice never leaves the menu.
                        openFunctionsMenu();
                        break;
                }
            }
        }

        private void showManual()
        {
            System.Diagnostics.Process.Start("https://www.elsara.example/api/get_files.php?what=miscellaneous&file=prepare&language=de");
        }

        private void openGallery()
        {
            var lg = new LogoGallery();
            // The gallery opens only when checkLogo does not return -1 for the current ID.
            if (lg.checkLogo(id) != -1) lg.ShowDialog();
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            // Only a Yes answer exits the application.
            if (TranslatedMessageBox.Show("Beenden_Question", "Beenden", MessageBoxButtons.YesNo).Equals(DialogResult.Yes)) Application.Exit();

        }

        private void pictureBox5_Click(object sender, EventArgs e)
        {
            var modOverview = new ModOverview();
            modOverview.ShowDialog();
        }

        private void pictureBox4_Click(object sender, EventArgs e)
        {
            // Settings opens modelessly with Show, so the main window stays usable while it is
            // open.
            var settings = new Settings();
            settings.Show();
        }

        /// <summary>
        /// Phase 1: asks the server whether the mod with this ID is available and how access is
        /// authorised. Returns "auth;response", for example "tan;ok" or "team;serial", which
        /// downloadMod splits on ';'. When offline, or when the server answers with an error
        /// status, both parts are empty (";") and message says why.
        /// </summary>
        private string checkElsara(string id, bool comeFromDownload)
        {
            string auth = null;
            HttpClient client = new HttpClient();
            var phase1Arg = "?phase=1";
            string ret = "";
            phase1Arg += "&method=id&id=" + id;
            if (!Utils.CheckForInternetConnection())
            {
                message = "check_internet";
                return ";";
            }
            // Set process-wide before every request: TLS 1.2 is forced and Expect: 100-continue is
            // enabled.
            ServicePointManager.Expect100Continue = true;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            var request = new HttpRequestMessage
            {
                Method = HttpMethod.Get,
                RequestUri = new Uri(ProgSettings.baseURL + "/api/helper/test.api.helper.php" + phase1Arg)
            };

            // The request is awaited synchronously, so the UI thread blocks until the server
            // answers.
            var response = client.SendAsync(request).GetAwaiter().GetResult();
            if (response.IsSuccessStatusCode)
            {
                var readTask = response.Content.ReadAsStringAsync();
                readTask.Wait();
                var result = readTask.Result;
                // The body must be a flat JSON object of string values that holds at least "auth"
                // and "response"; a missing key makes the indexer throw.
                var collection = JsonConvert.DeserializeObject<Dictionary<string, string>>(result);
                auth = collection["auth"];
                ret = collection["response"];
                // Each known refusal sets a message but still returns its code. downloadMod sees
                // that the code is neither "ok" nor "serial" and stops.
                switch (collection["response"])
                {
                    case "incorrect":
                        message = "incorrect";
                        break;
                    case "unknown":
                        message = "ID nicht gefunden";
                        break;
                    case "unpaid":
                        message = "Mod wurde noch nicht als bezahlt markiert!";
                        break;
                    case "notready":
                        message = "Der Mod ist noch nicht bereit oder wurde noch nicht hochgeladen!";
                        break;
                    case "limit":
                        message = "Download-Limit wurde erreicht!";
                        break;
                    case "serial":
                        message = "Seriennummer wurde noch nicht übermittelt!";
                        break;
                    case "renew":
                        message = "Der Mod wurde neu angefordert! Neuer Versuch in 60 Sekunden.";
                        break;
                    case "pworuserincorrect":
                        message = "Der Benutzername oder das Passwort sind falsch!";
                        break;
                    default:
                        // Only "ok" counts as available; any unlisted code gets the generic error
                        // text.
                        if (collection["response"] == "ok")
                        {
                            message = null;
                            var valid = collection["valid"];
                            // The prompt is skipped when called from downloadMod, which keeps
                            // downloadMod and checkElsara from calling each other in a loop.
                            if (!comeFromDownload &&
                                TranslatedMessageBox.Show("Mod verfügbar! Wollen Sie den Mod gleich downloaden?",
                                    "Mod verfügbar!",
                                    MessageBoxButtons.YesNo).Equals(DialogResult.Yes))
                                downloadMod(id);
                        }
                        else
                        {
                            message = "Es ist ein unbekannter Fehler aufgetreten, bitte wenden Sie sich an Elsara!";
                        }

                        break;
                }
            }
            else
            {
                message =
                    "Derzeit keine Verbindung mit dem Elsara-Server möglich! Bitte versuchen Sie es später erneut.";
            }
            // A null auth concatenates as empty text, so the failure paths give ";".
            return auth + ";" + ret;
        }

        /// <summary>
        /// Runs the external communication test through the adapter the user picks, then sends the
        /// vehicle data it logged to the web site in the browser. The adapter dialog can instead
        /// send the user back to the menu or, for the "UCDS" adapter, to a web page.
        /// </summary>
        private void checkCommunication()
        {
            string serial = "";
            string VIN = "";
            string configPath = Environment.CurrentDirectory;
            string SWVersion = "";

            int dump_time = 0;
            string dongleResult = "";

            {
                var opened = new DongleSelection();
                opened.ShowDialog();
                dongleResult = opened.adapter;
                opened.Close();
            }
            if (dongleResult == "")
            {
                //Functions opened after the dongle window is closed (because it returns no good value AND dongleselection already informs the user.
                //End this method to avoid double messagebox pop-ups.
                openFunctionsMenu();
                return;
            }
            // The "UCDS" adapter is not tested here; a web page opens in the browser instead.
            if (dongleResult == "UCDS")
            {
                System.Diagnostics.Process.Start("http://www.elsara.example/index.php?page=elsara");
                return;
            }
            // The test writes its results into modules\TestResult. The folder is created if needed
            // and emptied, so only this run's files are parsed below.
            var dir = new DirectoryInfo(configPath + "\\modules" + "\\TestResult");
            if (!dir.Exists) Directory.CreateDirectory(configPath + "\\modules" + "\\TestResult");
            foreach (var file in dir.GetFiles()) file.Delete();
            // Passed to installNotes as the time estimate shown for the test.
            int estimated_Time = 11;
            var show = new installNotes(dongleResult, estimated_Time);
            // Cancel on the notes dialog returns to the menu without running the test.
            if (show.ShowDialog() == DialogResult.Cancel)
            {
                openFunctionsMenu();
                return;
            }

            // The "runas" verb requests elevation when the tool starts; "/start /autoclose" are
            // passed to it as arguments.
            var comTest = new Process
            {
                StartInfo =
                {
                    FileName = configPath + "\\modules" + "\\" + "MondeoElmTest.exe",
                    Arguments = "/start /autoclose",
                    Verb = "runas"
                }
            };
            comTest.Start();
            // Blocks until the test program exits, then reads whatever files it left in the
            // folder.
            comTest.WaitForExit();
            foreach (var file in dir.GetFiles())
            {
                using (var sr = file.OpenText())
                {
                    string current;
                    // Each line is matched case-insensitively in this order, so a line containing
                    // "serial" is never checked for the other labels. A later match overwrites an
                    // earlier value.
                    while ((current = sr.ReadLine()) != null)
                        if (current.ToLower().Contains("serial"))
                        {
                            // Takes the text after the label, e.g. "Serial: AB123" gives "AB123".
                            // The offsets 8, 5, 12 and 11 are the lengths of the labels, each
                            // including ": ".
                            serial = current.Substring(current.ToLower().IndexOf("serial: ") + 8);
                        }
                        else if (current.ToLower().Contains("vin: "))
                        {
                            VIN = current.Substring(current.ToLower().IndexOf("vin: ") + 5);
                        }
                        else if (current.ToLower().Contains("sw version"))
                        {
                            SWVersion = current.Substring(current.ToLower().IndexOf("sw version: ") + 12);
                        }
                        else if (current.ToLower().Contains("dump time"))
                        {
                            string time_String = current.Substring(current.ToLower().IndexOf("dump time: ") + 11);
                            try
                            {
                                // Only the part before the first ':' counts, so "Dump time: 9:42"
                                // gives 9. Text that does not parse leaves the previous value.
                                dump_time = Int32.Parse(time_String.Split(':')[0]);
                            }
                            catch (Exception)
                            {

                            }
                        }
                }
            }
            // The test passes only with a serial, a software version and a dump time from 8 to 11
            // inclusive. A missing dump-time line leaves 0 and fails the test; VIN is not
            // required.
            if (serial == "" || dump_time < 8 || dump_time > 11 || SWVersion == "")
            {
               message = "Es ist ein Fehler aufgetreten! Prüfung nicht erfolgreich!";
                return;
            }
            MD5CryptoServiceProvider md5Hasher = new MD5CryptoServiceProvider();

            // The checksum is MD5 over VIN + "!" + serial in the system default encoding.
            // BitConverter.ToString renders it as upper-case hex pairs joined by hyphens, e.g.
            // "9F-01-…".
            var hashedDataBytes = md5Hasher.ComputeHash(Encoding.Default.GetBytes(VIN + "!" + serial));
            var hexString = BitConverter.ToString(hashedDataBytes);
            // The values go into the query string as they are, without URL encoding.
            Process.Start("http://www.elsara.example/index.php?page=comefromhelper&vin=" + VIN + "&partnumber=" +
                          SWVersion + "&serial=" + serial + "&checksum=" + hexString);
        }

        /// <summary>
        /// Phase 2: uploads a serial for the ID with the stored login and returns the server's
        /// response code. "renew" means the serial was stored; downloadMod also reacts to
        /// "unauthorized", "disallowed" and "incorrect". Offline it returns ";", and on an HTTP
        /// error status it returns "". downloadMod handles both like any other unlisted code.
        /// </summary>
        private string writeSerial(string id, string serial)
        {
            HttpClient client = new HttpClient();
            var phase2Arg = "?phase=2";
            string ret = "";
            if (!Utils.CheckForInternetConnection())
            {
                message = "Bitte die Internetverbindung prüfen!";
                return ";";
            }
            // The serial and the credentials are URL-encoded; the id is not.
            phase2Arg += "&method=id&id=" + id + "&serial=" + WebUtility.UrlEncode(serial) +
                         "&login=" + WebUtility.UrlEncode(username) + "&password=" + WebUtility.UrlEncode(password);
            ServicePointManager.Expect100Continue = true;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

     
            var request = new HttpRequestMessage
            {
                Method = HttpMethod.Get,
                RequestUri = new Uri(ProgSettings.baseURL + "/api/helper/test.api.helper.php" + phase2Arg)
            };

            var response = client.SendAsync(request).GetAwaiter().GetResult();
            if (response.IsSuccessStatusCode)
            {
                var readTask = response.Content.ReadAsStringAsync();
                readTask.Wait();
                var result = readTask.Result;
                var collection = JsonConvert.DeserializeObject<Dictionary<string, string>>(result);
                ret = collection["response"];
                switch (collection["response"])
                {
                    case "incorrect":
                        message = "FEHLER!";
                        break;                   
                    case "unauthorized":
                        message = "Der Login ist falsch oder der Benutzer ist nicht berechtigt!";
                        break;
                    case "disallowed":
                        message = "Update der Serial nicht erlaubt!";
                        break;
                    case "renew":
                        // "renew" is the success code here, so message then holds a success text
                        // rather than an error.
                        message = "Erfolgreich! Die Serial wurde hinterlegt.";
                        break;

                    default:
                        message = "Es ist ein unbekannter Fehler aufgetreten, bitte wenden Sie sich an Elsara!";
                        break;
                }
            }
            else
            {
                message =
                    "Derzeit keine Verbindung mit dem Elsara-Server möglich! Bitte versuchen Sie es später erneut.";
            }
            // The raw code is returned so the caller can branch on it separately from message.
            return ret;


        }

        /// <summary>
        /// Drives the whole download. It runs the phase 1 check, asks for a TAN or for a login plus
        /// serial upload, downloads the package and config, then offers to install. It works on its
        /// id parameter only.
        /// </summary>
        private void downloadMod(string id)
        {
            string auth = null;
            string method = null;
            string TAN = null;
            string checkResult = "";
            string serial = "";
            bool first = false;          

            if (id == null || id.Length == 0)
            {
                var o = new ID_Input();
                o.ShowDialog();
                id = o.id;
                o.Close();
            }
            if (!Utils.CheckForInternetConnection())
            {
                message = "Bitte die Internetverbindung prüfen!";
                return;
            }
            if (id != null && id.Length > 0)
            {

                checkResult = checkElsara(id, true);
                if (checkResult != "")
                {
                    // checkElsara's result always contains ';', so both indexes exist. For ";"
                    // both parts are empty and the method stops below.
                    auth = checkResult.Split(';')[0];
                    method = checkResult.Split(';')[1];
                }

            }
            // Only "ok" (download now) and "serial" (serial must be uploaded first) continue.
            // Every other code returns, leaving checkElsara's message.
            if (method != "ok" && method != "serial") return;


            // auth "tan" asks for a TAN and "team" asks for a login. For any other auth value
            // neither branch runs, the check below fails and nothing is downloaded.
            if (auth == "tan")
            {
                var t = new TAN_Input();
                t.ShowDialog();
                TAN = t.tan;
                t.Close();
            }
            else if (auth == "team")
            {
                // Runs until a serial upload succeeds or is refused. For "ok" it ends after one
                // login.
                while (true)
                {
                    // first starts false, so the login dialog appears in the first round. After a
                    // rejected login the cleared credentials make it appear again.
                    if (!first || username == null || password == null)
                    {
                        var q = new User_Input(username);
                        q.ShowDialog();
                        username = q.username;
                        password = q.password;
                        q.Close();
                    }

                    if ("serial".Equals(method))
                    {
                        // ControlBox false hides the window's close box; the previous serial is
                        // prefilled.
                        var s = new SerialInput(serial) { ControlBox = false};
                        s.ShowDialog();
                        serial = s.serial;
                        s.Close();
                        // Any result other than the four handled below, such as ";" when offline,
                        // starts another round with the login and serial dialogs.
                        var serialUpload = writeSerial(id, serial);
                        // The serial was stored, so the loop ends with the login kept for the
                        // download.
                        if (serialUpload == "renew")
                        {
                            break;
                        }
                        if (serialUpload == "unauthorized")
                        {
                            // A rejected login clears the credentials, so the loop asks for both
                            // again.
                            TranslatedMessageBox.Show("Der Login ist falsch oder der Benutzer ist nicht berechtigt!");
                            first = true;
                            username = null;
                            password = null;
                        }
                        else if (serialUpload == "disallowed")
                        {
                            // A disallowed update clears the login, so the credential check below
                            // fails and nothing is downloaded.
                            TranslatedMessageBox.Show("Update der Serial nicht erlaubt!");
                            username = null;
                            password = null;
                            break;
                        }
                        else if (serialUpload == "incorrect")
                        {
                            // "incorrect" ends the whole download.
                            TranslatedMessageBox.Show("ID ungültig!");
                            return;
                        }
                    }
                    else
                    {
                        // For "ok" one login is enough.
                        break;
                    }
                }

            }

            // Downloads only with a non-empty TAN for "tan", or a non-empty username and password
            // for "team".
            if ((auth == "tan" && TAN != null && TAN.Length > 0) ||
                (auth == "team" && username != null && username.Length > 0 && password != null &&
                 password.Length > 0))
            {
                // download must succeed first because it creates the mod folder that
                // downloadConfig writes config.dat into.
                if (download(id, TAN, username, password, auth) == true)
                {
                    // The install prompt appears only when both files arrived; installMod then
                    // runs with ask false and this ID.
                    if (downloadConfig(id, TAN, username, password, auth) &&
                        TranslatedMessageBox.Show("Download erfolgreich! Möchten Sie gleich installieren?",
                            "Download fertig!", MessageBoxButtons.YesNo).Equals(DialogResult.Yes))
                        installMod(false, id);
                }
            }
        }

        /// <summary>
        /// Phase 3: requests the mod package. The server answers either with a JSON object holding
        /// an error code or with the zip itself. A body that parses as a string dictionary is
        /// always treated as an error; only a body that fails to parse is saved and extracted into
        /// mods\&lt;id&gt;.
        /// </summary>
        private bool download(string id, string tan, string username, string password, string auth)
        {
            bool response_valid = false;
            var jsonResults = new Dictionary<string, string>();

            HttpClient client = new HttpClient();

            var phase3Arg = "?phase=3&method=id";
            phase3Arg += "&id=" + id;
            if (auth == "tan")
            {
                phase3Arg += "&tan=" + tan;
            }
            else
            {
                phase3Arg += "&login=" + WebUtility.UrlEncode(username) + "&password=" + WebUtility.UrlEncode(password);
            }
            ServicePointManager.Expect100Continue = true;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            var request = new HttpRequestMessage
            {
                Method = HttpMethod.Get,
                RequestUri = new Uri(ProgSettings.baseURL + "/api/helper/test.api.helper.php" + phase3Arg)
            };

            var response = client.SendAsync(request).GetAwaiter().GetResult();
            if (response.IsSuccessStatusCode)
            {
                var readTask = response.Content.ReadAsStringAsync();
                readTask.Wait();
                // A failed parse is the success case here, since the zip bytes are not JSON.
                try
                {
                    jsonResults = JsonConvert.DeserializeObject<Dictionary<string, string>>(readTask.Result);
                    response_valid = true;
                }
                catch (Exception)
                {
                }

                if (response_valid)
                {
                    // Every code, known or not, returns false; this switch has no success code.
                    switch (jsonResults["response"])
                    {
                        case "incorrect":
                            message = "FEHLER!";
                            return false;
                        case "unknown":
                            message = "ID falsch oder unbekannt!";
                            return false;
                        case "unpaid":
                            message = "Mod wurde noch nicht als bezahlt markiert!";
                            return false;
                        case "unauthorized":
                            message = "Benutzer ist nicht berechtigt!";
                            return false;
                        case "disallowed":
                            message = "Zugriff auf den Mod nicht erlaubt!";
                            return false;
                        case "notready":
                            message = "Der Mod ist noch nicht bereit oder wurde noch nicht hochgeladen!";
                            return false;
                        case "limit":
                            message = "Download-Limit wurde erreicht!";
                            return false;
                        case "serial":
                            message = "Seriennummer wurde noch nicht übermittelt! Bitte wende dich an den Support.";
                            return false;
                        case "outdated":
                            message = "Der Mod ist noch nicht bereit! Versuche es in wenigen Sekunden erneut.";
                            return false;
                        case "pworuserincorrect":
                            message = "Das Passwort oder der Benutzername sind falsch";
                            return false;
                        default:
                            message = "Es ist ein unbekannter Fehler aufgetreten, bitte wenden Sie sich an Elsara!";
                            return false;
                    }
                }
                // The folder is deleted with all its contents and recreated, so no files from an
                // earlier download of this ID remain.
                string path = Environment.CurrentDirectory;
                path = path + "\\mods\\" + id;
                var dir = new DirectoryInfo(path);

                if (dir != null && dir.Exists)
                {
                    Directory.Delete(path, true);
                }
                Directory.CreateDirectory(path);
                // SendAsync buffered the body, so it can be read a second time, now as bytes.
                var outputTask = response.Content.ReadAsByteArrayAsync();
                outputTask.Wait();


                using (FileStream fs = File.Create(path + "\\myElsaRa.zip"))
                using (Stream result = new MemoryStream(outputTask.Result))
                {
                    result.CopyTo(fs);
                    message = null;
                }
                var download = new ZipFile(path + "\\myElsaRa.zip");
                // basePath ends with a separator so that a sibling folder with the same prefix
                // does not match, e.g. mods\CM12 when the folder is mods\CM1.
                string basePath = Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                foreach (ZipEntry entry in download)
                {
                    // Each entry's target is resolved to a full path. Entries that would land
                    // outside the mod folder are skipped, e.g. "..\x.dll" resolving to mods\x.dll;
                    // the rest are extracted under path with their folder structure.
                    string target = Path.GetFullPath(Path.Combine(path, entry.FileName));
                    if (!target.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                        continue;
                    entry.Extract(path);
                }

                // The ZipFile is disposed before the archive file is deleted.
                download.Dispose();

                // After this only the extracted files remain in the mod folder.
                var remove = new FileInfo(path + "\\myElsaRa.zip");
                remove.Delete();
                return true;
            }
            else
            {
                message =
                    "Derzeit keine Verbindung mit dem Elsara-Server möglich! Bitte versuchen Sie es später erneut.";
                return false;
            }

        }


        /// <summary>
        /// Phase 4: handles the request and response the same way as download, but stores the
        /// payload as mods\&lt;id&gt;\config.dat without extracting it. The folder must already
        /// exist, so download has to run first.
        /// </summary>
        private bool downloadConfig(string id, string tan, string username, string password, string auth)
        {
            bool response_valid = false;
            var jsonResults = new Dictionary<string, string>();

            HttpClient client = new HttpClient();

            var phase4Arg = "?phase=4&method=id";
            phase4Arg += "&id=" + id;
            if (auth == "tan")
            {
                phase4Arg += "&tan=" + tan;
            }
            else
            {
                phase4Arg += "&login=" + WebUtility.UrlEncode(username) + "&password=" + WebUtility.UrlEncode(password);
            }
            ServicePointManager.Expect100Continue = true;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            var request = new HttpRequestMessage
            {
                Method = HttpMethod.Get,
                RequestUri = new Uri(ProgSettings.baseURL + "/api/helper/test.api.helper.php" + phase4Arg)
            };

            var response = client.SendAsync(request).GetAwaiter().GetResult();
            if (response.IsSuccessStatusCode)
            {
                var readTask = response.Content.ReadAsStringAsync();
                readTask.Wait();
                try
                {
                    jsonResults = JsonConvert.DeserializeObject<Dictionary<string, string>>(readTask.Result);
                    // A null parse result also counts as payload, not as an error object.
                    if (jsonResults != null)
                        response_valid = true;
                }
                catch (Exception)
                {
                }

                if (response_valid)
                {
                    switch (jsonResults["response"])
                    {
                        case "incorrect":
                            message = "FEHLER!";
                            return false;
                        case "unknown":
                            message = "ID falsch oder unbekannt!";
                            return false;
                        case "unpaid":
                            message = "Mod wurde noch nicht als bezahlt markiert!";
                            return false;
                        case "unauthorized":
                            message = "Benutzer ist nicht berechtigt!";
                            return false;
                        case "disallowed":
                            message = "Nicht erlaubt!";
                            return false;
                        case "notready":
                            message = "Der Mod ist noch nicht bereit oder wurde noch nicht hochgeladen!";
                            return false;
                        case "limit":
                            message = "Download-Limit wurde erreicht!";
                            return false;
                        case "serial":
                            message = "Seriennummer wurde noch nicht übermittelt!";
                            return false;
                        case "outdated":
                            message = "Der Mod ist nicht bereit!";
                            return false;
                       case "pworuserincorrect":
                            message = "Das Passwort oder der Benutzername sind falsch";
                            return false;
                        default:
                            message = "Es ist ein unbekannter Fehler aufgetreten, bitte wenden Sie sich an Elsara!";
                            return false;
                    }
                }
                string path = Environment.CurrentDirectory;
                path = path + "\\mods\\" + id;

                var outputTask = response.Content.ReadAsByteArrayAsync();
                outputTask.Wait();


                // Any existing config.dat is overwritten.
                using (FileStream fs = File.Create(path + "\\config.dat"))
                using (Stream result = new MemoryStream(outputTask.Result))
                {
                    result.CopyTo(fs);
                    message = null;
                }

                return true;
            }
            else
            {
                message =
                    "Derzeit keine Verbindung mit dem Elsara-Server möglich! Bitte versuchen Sie es später erneut.";
                return false;
            }

        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Clicking the background opens the home page in the browser.
            Process.Start("https://www.elsara.example/index.php");
        }

        /// <summary>
        /// Installs a downloaded mod: picks the mod, lets the user choose its parts and orders
        /// them. It then runs each part's executable elevated and checks the success markers,
        /// offering retries. With ask true the user confirms the current ID or picks one from mods;
        /// with ask false the ID argument is used, and the chosen ID is written into the static id
        /// field.
        /// </summary>
        private void installMod(bool ask, string ID)
        {
            string configPath = Environment.CurrentDirectory;

            string mode;
            var mod_dir = new DirectoryInfo(configPath + "\\mods");
            string path;

            //At this point, nothing has happened, yet.
            DialogResult ask_for_install = DialogResult.No;
            // The single & evaluates both sides; the prompt appears only with ask true and a
            // current ID that is not empty.
            if (id != "" & ask)
                ask_for_install = TranslatedMessageBox.ShowWithPlaceholder("Mod CM0000 installieren", "Mod installieren",
                    MessageBoxButtons.YesNo, id);
            // Yes keeps the current ID. Any other answer, or no prompt at all, falls through to
            // the selection below.
            if (DialogResult.Yes.Equals(ask_for_install))
            {
                //All is normal-> nothing needed
            }
            else
            {
                // With no mod folder there is nothing to choose; the mods folder is created for
                // later downloads.
                if (!mod_dir.Exists || mod_dir.GetDirectories().Count() == 0)
                {
                    Directory.CreateDirectory(configPath + "\\mods");
                    message = "Keine Mods vorhanden!";
                    return;
                }
                else if (ask)
                {
                    // Lists each subfolder of mods by name; the selected name becomes the current
                    // ID.
                    var opened = new chooseMod();

                    foreach (var dir in mod_dir.GetDirectories()) opened.list_mods.Items.Add(dir.Name);
                    if (opened.ShowDialog() == DialogResult.Cancel)
                    {
                        openFunctionsMenu();
                        return;
                    }
                    else
                    {
                        id = opened.list_mods.GetItemText(opened.list_mods.SelectedItem);
                        opened.Close();
                    }
                }
                else
                    id = ID;
            }
            path = configPath + "\\mods" + "\\" + id;
            mod_dir = new DirectoryInfo(path);

            var chooseParts = new chooseModParts();
            // A mod needs its folder, at least one part subfolder and the config.dat from phase 4.
            if (!mod_dir.Exists || mod_dir.GetDirectories().Count() == 0 || !File.Exists(path + "\\config.dat"))
            {
                message = "Mod nicht vorhanden";
                return;
            }

            // ftd2xx.dll in the mod folder selects "ucds" mode, otherwise "elm". The mode is
            // passed to the notes dialog, the time estimate and the success dialog.
            if (mod_dir.GetFiles("ftd2xx.dll").Length != 0)
                mode = "ucds";
            else
                mode = "elm";

            foreach (var dir in mod_dir.GetDirectories())
            {
                // Every subfolder except "additional" is a part. A part still holding success.rpt
                // from an earlier run is listed unchecked, and its marker is deleted so a rerun is
                // judged only by a new one.
                if (dir.Name != "additional")
                {
                    bool set_check = true;
                    foreach (var file in dir.GetFiles())
                        if (file.Name == "success.rpt")
                        {
                            set_check = false;
                            file.Delete();
                        }

                    chooseParts.list_modparts.Items.Add(dir.Name, set_check);
                }
            }

            if (chooseParts.ShowDialog() == DialogResult.Cancel)
            {
                openFunctionsMenu();
                return;
            }

            var seqmodpart = chooseParts.list_modparts.CheckedItems.OfType<String>().ToList();
            List<String> finallist = new List<string>();
            // The order setting is a ';'-separated list of part names.
            List<String> modpartsorder = Properties.Settings.Default.order.Split(';').ToList();

            //modparts sortieren nach der Reihenfolge aus den Einstellungen
            foreach (String i in modpartsorder)
            {
                // Example: order "B;A;C" with checked parts A, D, B gives B, A from this loop, and
                // D is appended by the next one, so B, A, D. Where names match ignoring case, the
                // setting's spelling is used.
                if (seqmodpart.Contains(i, StringComparer.OrdinalIgnoreCase))
                {
                    finallist.Add(i);
                };
            }

            foreach (String j in seqmodpart)
            {
                // Parts not named in the setting keep their checked order at the end.
                if (!modpartsorder.Contains(j, StringComparer.OrdinalIgnoreCase))
                {
                    finallist.Add(j);
                };
            }
            //alles sortiert
            seqmodpart = finallist;

            // calculateTime estimates from the final list and mode; cancel returns to the menu.
            var show = new installNotes(mode, Utils.calculateTime(seqmodpart, mode));
            if (show.ShowDialog() == DialogResult.Cancel)
            {
                openFunctionsMenu();
                return;
            }
            // With no part checked the loop never runs and the method ends without a message. The
            // list does not shrink, so each retry reruns every selected part.
            while (seqmodpart.Count > 0)
            {
                foreach (String i in seqmodpart)
                {
                    mod_dir = new DirectoryInfo(path + "\\" + i);
                    // Each part folder must contain an .exe, and the first one found is run.
                    // config.dat is copied over the part's data\config.dat first, so that
                    // subfolder must exist.
                    var partExe = mod_dir.GetFiles("*.exe").First();
                    File.Copy(path + "\\config.dat", path + "\\" + i + @"\"+"data"+@"\" + "config.dat", true);
                    var partInstall = new Process
                    {
                        StartInfo =
                        {
                            FileName = partExe.FullName,
                            Arguments = "/start /autoclose",
                            Verb = "runas"
                        }
                    };
                    var started = DateTime.Now;
                    partInstall.Start();
                    partInstall.WaitForExit();
                    // A part that exits within 3 seconds of starting counts as failed and stops
                    // the install: exiting 2 s after the start gives 2 ≤ 3.
                    if ((partInstall.ExitTime - started).TotalSeconds <= 3)
                    {
                        message = "FehlerSupportanrufen";
                        return;
                    }
                }

                // After all parts ran, each must have written its success.rpt.
                if (checkSuccess(path, seqmodpart))
                {
                    Utils.writeLog("Installation von " + id + " erfolgreich abgeschlossen");
                    var success = new installSuccess(mode);
                    success.ShowDialog();
                    success.Close();
                    return;
                }
                //else ask whether to run the parts again
                if (TranslatedMessageBox.Show("Installation nicht erfolgreich! Erneut versuchen?", "Installation",
                        MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    // Declining the retry ends with the same message as a part that exits too
                    // soon.
                    message = "FehlerSupportanrufen";
                    return;
                }
            }
        }


        /// <summary>
        /// Returns true only if each listed part folder contains success.rpt; the first missing one
        /// is logged and ends the check. An empty list gives true.
        /// </summary>
        private bool checkSuccess(string modPath, List<string> selectedModParts)
        {
            foreach (string modpart in selectedModParts)
            {
                var mod_dir = new DirectoryInfo(modPath + "\\" + modpart);
                if (mod_dir.GetFiles("success.rpt").Length == 0)
                {
                    Utils.writeLog(@"Success.rpt für ModPart """ + modpart + @""".");
                    return false;
                }
            }
            return true;
        }

        private void onLoad(object sender, EventArgs e)
        {
            // On load the fixFTDI dialog is shown modally unless the setting disables it.
            if(!Properties.Settings.Default.disableAutomaticFTDIFix)
            {
                var opened = new fixFTDI();
                opened.ShowDialog();
            }
        }
    }
}
