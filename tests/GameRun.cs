// Drives the program as a player does: the server stand-in on a free local port fed by a replies file,
// then the Player with typed commands; gives back what both printed.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

public class GameRun : IDisposable
{
	public static readonly string Root = FindRoot();
	static readonly string Config = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd('/', '\\')).Parent.Name;
	readonly Process server;
	readonly List<string> serverLines = new List<string>();
	public readonly int Port;
	public readonly string Prefs = Path.Combine(Path.GetTempPath(), "game-prefs-" + Guid.NewGuid().ToString("N"));

	// replies: a file under tests/data, or null for the default stubs/GameServer/replies.json.
	public GameRun(string replies = null)
	{
		string file = replies == null ? Path.Combine(Root, "stubs/GameServer/replies.json") : Path.Combine(Root, "tests/data", replies);
		server = Start("stubs/GameServer", "GameServer", "--port 0 --replies \"" + file + "\"");
		string first = server.StandardOutput.ReadLine();
		Port = int.Parse(first.Substring(first.LastIndexOf(':') + 1));
		server.OutputDataReceived += (s, e) => { if (e.Data != null) lock (serverLines) serverLines.Add(e.Data); };
		server.BeginOutputReadLine();
	}

	// Lines the server stand-in printed: "<- msgId [fields]" for requests, "-> msgId" for replies.
	public string[] ServerLog { get { lock (serverLines) return serverLines.ToArray(); } }

	// Runs the Player with these typed commands (one a line) and returns what it printed.
	public string Play(string commands, string settings = "")
	{
		Process p = Start("Player", "Player", "--server 127.0.0.1:" + Port + " --prefs \"" + Prefs + "\" " + settings);
		StringBuilder output = new StringBuilder();
		p.OutputDataReceived += (s, e) => { if (e.Data != null) lock (output) output.AppendLine(e.Data); };
		p.BeginOutputReadLine();
		p.StandardInput.Write(commands.Replace("\r", "") + "\nquit\n");
		p.StandardInput.Close();
		if (!p.WaitForExit(120000)) p.Kill(true);
		p.WaitForExit();
		lock (output) return output.ToString();
	}

	static Process Start(string folder, string name, string args)
	{
		string dll = Path.Combine(Root, folder, "bin", Config, "net10.0", name + ".dll");
		ProcessStartInfo info = new ProcessStartInfo("dotnet", "\"" + dll + "\" " + args)
		{
			WorkingDirectory = Root,
			RedirectStandardInput = true,
			RedirectStandardOutput = true,
			StandardOutputEncoding = Encoding.UTF8,
			UseShellExecute = false,
		};
		return Process.Start(info);
	}

	static string FindRoot()
	{
		DirectoryInfo d = new DirectoryInfo(AppContext.BaseDirectory);
		while (!File.Exists(Path.Combine(d.FullName, "Game.sln"))) d = d.Parent;
		return d.FullName;
	}

	public void Dispose()
	{
		try { server.Kill(true); } catch (InvalidOperationException) { }
		if (Directory.Exists(Prefs)) Directory.Delete(Prefs, true);
	}
}
