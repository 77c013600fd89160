// Runs the start (host/) as a user does: commands on standard input, in a fresh folder for its
// PlayerPrefs.txt.
using System;
using System.Diagnostics;
using System.IO;

static class Host
{
	/// <summary>The number and glow objects that ball.Start looks up.</summary>
	public const string Numbers = @"
add number1 Renderer
add number2 Renderer
add number3 Renderer
add number4 Renderer
add number6 Renderer
add glow1 Renderer
add glow2 Renderer
add glow3 Renderer
add glow4 Renderer
add glow6 Renderer
";

	/// <summary>The menus that shooter, pause and nextlevel look up.</summary>
	public const string Menus = @"
add screenmenu
add finishmenu
add pausemenu
add winmenu
";

	public static string Run(string commands, string prefs = "")
	{
		return Start(commands, prefs).output;
	}

	/// <summary>What the host printed, and the PlayerPrefs.txt it left.</summary>
	public static (string output, string saved) Start(string commands, string prefs = "")
	{
		string folder = Path.Combine(Path.GetTempPath(), "host-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(folder);
		try
		{
			string file = Path.Combine(folder, "PlayerPrefs.txt");
			if (prefs.Length > 0) File.WriteAllText(file, prefs.Replace(' ', '\n'));
			var info = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "host.dll"))
			{
				WorkingDirectory = folder,
				RedirectStandardInput = true,
				RedirectStandardOutput = true,
			};
			using Process host = Process.Start(info);
			host.StandardInput.Write(commands);
			host.StandardInput.Close();
			string output = host.StandardOutput.ReadToEnd();
			host.WaitForExit();
			return (output, File.Exists(file) ? File.ReadAllText(file) : "");
		}
		finally
		{
			Directory.Delete(folder, true);
		}
	}
}
