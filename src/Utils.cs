using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Resources;
using Microsoft.Win32;

namespace ModHelper_2._0
{
	public static class Utils
	{
		private static readonly ResourceManager translations =
			new ResourceManager("ModHelper_2._0.Properties.Translations", typeof(Utils).Assembly);

		/// <summary>
		/// Returns the text in the current UI language; a key without entry comes back unchanged.
		/// </summary>
		public static string translate(string text)
		{
			return translations.GetString(text, CultureInfo.CurrentUICulture) ?? text;
		}

		/// <summary>
		/// True when the service at ProgSettings.baseURL answers at all, whatever the status.
		/// </summary>
		public static bool CheckForInternetConnection()
		{
			try
			{
				using (var client = new WebClient())
				using (client.OpenRead(ProgSettings.baseURL))
					return true;
			}
			catch (WebException e)
			{
				return e.Response != null;
			}
		}

		/// <summary>
		/// Estimated minutes for the installation: 11 per part over ELM, 5 per part over UCDS.
		/// </summary>
		public static int calculateTime(List<string> parts, string mode)
		{
			return parts.Count * (mode.ToLower() == "ucds" ? 5 : 11);
		}

		public static void writeLog(string text)
		{
			File.AppendAllText(Environment.CurrentDirectory + "\\log.txt",
				DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + text + Environment.NewLine);
		}

		/// <summary>
		/// Sets LatencyTimer = 1 for every FTDI device and returns how many were set.
		/// </summary>
		public static int fixFTDI(bool showResult)
		{
			int count = 0;
			using (var bus = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Enum\FTDIBUS"))
			{
				if (bus != null)
				{
					foreach (var device in bus.GetSubKeyNames())
					{
						using (var deviceKey = bus.OpenSubKey(device))
						{
							foreach (var instance in deviceKey.GetSubKeyNames())
							{
								using (var parameters = deviceKey.OpenSubKey(instance + @"\Device Parameters", true))
								{
									if (parameters == null) continue;
									parameters.SetValue("LatencyTimer", 1, RegistryValueKind.DWord);
									count++;
								}
							}
						}
					}
				}
			}
			if (showResult)
			{
				if (count > 0) TranslatedMessageBox.ShowWithPlaceholder("FTDI-Latenz bei CM0000 Geräten auf 1 gesetzt.", count.ToString());
				else TranslatedMessageBox.Show("Kein FTDI-Gerät gefunden.");
			}
			return count;
		}
	}
}
