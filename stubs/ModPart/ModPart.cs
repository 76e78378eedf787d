// Stand-in for the program in each mod part, which flashes a car module through the OBD adapter
// (a device that can't be had here). Started as "/start /autoclose", it runs a little over
// 3 seconds and writes success.rpt into its own folder only when data\config.dat lies beside it.
using System;
using System.IO;
using System.Threading;

static class ModPart
{
	static void Main()
	{
		Thread.Sleep(3300);
		var folder = Path.GetDirectoryName(Path.GetFullPath(typeof(ModPart).Assembly.Location));
		if (File.Exists(Path.Combine(folder, "data", "config.dat")))
			File.WriteAllText(Path.Combine(folder, "success.rpt"), "flashed " + DateTime.Now.ToString("s"));
	}
}
