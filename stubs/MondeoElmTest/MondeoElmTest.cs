// Stand-in for the ELM test tool, which reads the car through the ELM adapter (a device that
// can't be had here). Started from modules as "/start /autoclose", it reads the car's data from
// vehicle.txt beside it and writes them into TestResult beside it, as the tool reports them.
using System.Collections.Generic;
using System.IO;
using System.Linq;

static class MondeoElmTest
{
	static void Main()
	{
		var folder = Path.GetDirectoryName(Path.GetFullPath(typeof(MondeoElmTest).Assembly.Location));
		var car = File.ReadAllLines(Path.Combine(folder, "vehicle.txt")).Where(l => l.Contains("="))
			.ToDictionary(l => l.Substring(0, l.IndexOf('=')).Trim(), l => l.Substring(l.IndexOf('=') + 1).Trim());
		var report = new List<string>();
		foreach (var key in new[] { "VIN", "Serial", "SW Version", "Dump time" })
			if (car.ContainsKey(key)) report.Add(key + ": " + car[key]);
		Directory.CreateDirectory(Path.Combine(folder, "TestResult"));
		File.WriteAllLines(Path.Combine(folder, "TestResult", "result.txt"), report);
	}
}
