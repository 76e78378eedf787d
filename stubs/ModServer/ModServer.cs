// Stand-in for the mod service that ModHelper talks to, which can't be had here. It keeps the mods
// of mods.txt beside it and answers GET /api/helper/test.api.helper.php from their state. Every mod
// starts unpaid, with no TAN and no team user: only a test's own call to MarkPaid, SetTan or
// AddTeamUser changes that.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

public class ModServer
{
	private class Mod
	{
		public string id, auth, adapter, tan, serial;
		public string[] parts, logos;
		public DateTime validUntil;
		public int limit, downloads;
		public bool paid;
		public Dictionary<string, string> team = new Dictionary<string, string>();
	}

	private readonly HttpListener listener = new HttpListener();
	private readonly Dictionary<string, Mod> mods = new Dictionary<string, Mod>();
	private readonly string folder = Path.GetDirectoryName(Path.GetFullPath(typeof(ModServer).Assembly.Location));
	public readonly string address;

	public ModServer(int port)
	{
		foreach (var line in File.ReadAllLines(Path.Combine(folder, "mods.txt")).Where(l => !l.StartsWith("#")))
		{
			var f = line.Split(';');
			mods[f[0]] = new Mod
			{
				id = f[0], auth = f[1], adapter = f[2],
				parts = f[3].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries),
				logos = f[4].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries),
				validUntil = DateTime.ParseExact(f[5], "yyyy-MM-dd", CultureInfo.InvariantCulture),
				limit = int.Parse(f[6])
			};
		}
		address = "http://127.0.0.1:" + port;
		listener.Prefixes.Add(address + "/");
	}

	public void MarkPaid(string id) { mods[id].paid = true; }
	public void SetTan(string id, string tan) { mods[id].tan = tan; }
	public void AddTeamUser(string id, string login, string password) { mods[id].team[login] = password; }

	public void Start()
	{
		listener.Start();
		new Thread(() =>
		{
			while (listener.IsListening)
			{
				try
				{
					var context = listener.GetContext();
					var body = context.Request.Url.AbsolutePath == "/api/helper/test.api.helper.php" ? Answer(context.Request.QueryString) : Json("status", "ok");
					context.Response.OutputStream.Write(body, 0, body.Length);
					context.Response.Close();
				}
				catch (Exception) { }
			}
		}) { IsBackground = true }.Start();
	}

	public void Stop() { listener.Close(); }

	public static void Main(string[] args)
	{
		var server = new ModServer(int.Parse(args[0]));
		server.Start();
		Console.WriteLine("mod service stand-in on " + server.address);
		Thread.Sleep(Timeout.Infinite);
	}

	private byte[] Answer(System.Collections.Specialized.NameValueCollection q)
	{
		Mod mod;
		mods.TryGetValue(q["id"] ?? "", out mod);
		switch (q["phase"])
		{
			case "1":
				return Json("response", Refusal(mod, 0) ?? "ok", "auth", mod == null ? "" : mod.auth, "valid", Valid(mod));
			case "2":
				var response = mod == null ? "incorrect" : !Authorized(mod, q) ? "unauthorized" : mod.serial != null && mod.serial != q["serial"] ? "disallowed" : "renew";
				if (response == "renew") mod.serial = q["serial"];
				return Json("response", response);
			case "3":
			case "4":
				// config.dat belongs to the download just counted, so phase 4 allows one more.
				var refusal = Refusal(mod, q["phase"] == "4" ? 1 : 0) ?? ((mod.auth == "tan" ? mod.tan == null || mod.tan != q["tan"] : !Authorized(mod, q)) ? "pworuserincorrect" : null);
				if (refusal != null) return Json("response", refusal);
				if (q["phase"] == "4") return Config(mod);
				mod.downloads++;
				return Zip(mod);
			case "version":
				return Json("status", mod == null ? "unknown" : mod.paid ? "ok" : "unpaid", "valid", Valid(mod));
		}
		return Json("response", "incorrect");
	}

	private static string Refusal(Mod mod, int counted)
	{
		if (mod == null) return "unknown";
		if (!mod.paid) return "unpaid";
		if (mod.parts.Length == 0) return "notready";
		if (mod.downloads - counted >= mod.limit) return "limit";
		if (mod.auth == "team" && mod.serial == null) return "serial";
		return null;
	}

	private static bool Authorized(Mod mod, System.Collections.Specialized.NameValueCollection q)
	{
		string password;
		return q["login"] != null && mod.team.TryGetValue(q["login"], out password) && password == q["password"];
	}

	private static string Valid(Mod mod)
	{
		return mod == null ? "0" : ((long)(mod.validUntil - new DateTime(1970, 1, 1)).TotalSeconds).ToString();
	}

	private static byte[] Json(params string[] pairs)
	{
		var members = new List<string>();
		for (int i = 0; i < pairs.Length; i += 2) members.Add("\"" + pairs[i] + "\":\"" + pairs[i + 1] + "\"");
		return Encoding.UTF8.GetBytes("{" + string.Join(",", members) + "}");
	}

	// The mod as the service sends it: a folder per part with the part's program and a data
	// folder, the FTDI driver library for UCDS, and the logos in additional.
	private byte[] Zip(Mod mod)
	{
		var stream = new MemoryStream();
		using (var zip = new ZipArchive(stream, ZipArchiveMode.Create))
		{
			var program = File.ReadAllBytes(Path.Combine(folder, "ModPart.exe"));
			foreach (var part in mod.parts)
			{
				Add(zip, part + "/" + part + ".exe", program);
				zip.CreateEntry(part + "/data/");
			}
			if (mod.adapter == "ucds") Add(zip, "ftd2xx.dll", Encoding.ASCII.GetBytes("stand-in for the FTDI driver library"));
			foreach (var logo in mod.logos) Add(zip, "additional/" + logo, Logo(logo));
		}
		return stream.ToArray();
	}

	private static void Add(ZipArchive zip, string name, byte[] data)
	{
		using (var entry = zip.CreateEntry(name).Open()) entry.Write(data, 0, data.Length);
	}

	private static byte[] Logo(string name)
	{
		using (var bitmap = new Bitmap(160, 100))
		using (var graphics = Graphics.FromImage(bitmap))
		using (var png = new MemoryStream())
		{
			graphics.Clear(Color.FromArgb(255, name.Length * 40 % 256, 90, 160));
			graphics.DrawString(name, SystemFonts.DefaultFont, Brushes.White, 8, 40);
			bitmap.Save(png, ImageFormat.Png);
			return png.ToArray();
		}
	}

	// config.dat: the mod's id and the stored serial, bound together by a key.
	private static byte[] Config(Mod mod)
	{
		using (var sha = SHA256.Create())
		{
			var key = BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(mod.id + "|" + mod.serial))).Replace("-", "");
			return Encoding.ASCII.GetBytes("id=" + mod.id + "\r\nserial=" + mod.serial + "\r\nkey=" + key + "\r\n");
		}
	}
}
