// Drives the program as a player does: the server stand-in on a free local port fed by a replies file,
// then the Player with typed commands; gives back what both printed.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading;

public class GameRun : IDisposable
{
	public static readonly string Root = FindRoot();
	static readonly string Config = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd('/', '\\')).Parent.Name;
	readonly Process server;
	readonly List<string> serverLines = new List<string>();
	public readonly int Port;
	public readonly string Prefs = Path.Combine(Path.GetTempPath(), "game-prefs-" + Guid.NewGuid().ToString("N"));

	// The commands that log in from the title screen as a guest and reach the main window.
	public const string Login = "wait 2\nclick m_btn_login_dev\nwait 2\n";

	// replies: a file under tests/data whose entries (and pushes) replace those of the default
	// stubs/GameServer/replies.json; null for the default alone.
	public GameRun(string replies = null)
	{
		TcpListener free = new TcpListener(IPAddress.Loopback, 0);
		free.Start();
		Port = ((IPEndPoint)free.LocalEndpoint).Port;
		free.Stop();
		JsonObject all = JsonNode.Parse(File.ReadAllText(Path.Combine(Root, "stubs/GameServer/replies.json"))).AsObject();
		if (replies != null)
		{
			JsonObject mine = JsonNode.Parse(File.ReadAllText(Path.Combine(Root, "tests/data", replies))).AsObject();
			foreach (var entry in mine.ToList())
			{
				JsonNode value = entry.Value.DeepClone();
				if (entry.Key == "push")
					foreach (var push in value.AsObject().ToList()) all["push"][push.Key] = push.Value.DeepClone();
				else all[entry.Key] = value;
			}
		}
		// Replies that name the game server to reconnect to ("127.0.0.1", 20300) name this same stand-in.
		File.WriteAllText(Prefs + ".json", Regex.Replace(all.ToJsonString(), "\"127\\.0\\.0\\.1\",\\s*20300", "\"127.0.0.1\"," + Port));
		server = Start("stubs/GameServer", "GameServer", "--port " + Port + " --replies \"" + Prefs + ".json\"");
		server.StandardOutput.ReadLine();
		new Thread(() => { string l; while ((l = server.StandardOutput.ReadLine()) != null) lock (serverLines) serverLines.Add(l); }) { IsBackground = true }.Start();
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
		Func<string> text = () => { lock (output) return output.ToString(); };
		// A line "# stop server" stops the server stand-in once the Player has come to it.
		foreach (string line in (commands.Replace("\r", "") + "\nquit").Split('\n'))
		{
			p.StandardInput.WriteLine(line);
			if (line != "# stop server") continue;
			p.StandardInput.Flush();
			while (!p.HasExited && !text().Contains("> # stop server")) Thread.Sleep(50);
			server.Kill(true);
		}
		p.StandardInput.Close();
		if (!p.WaitForExit(120000)) p.Kill(true);
		p.WaitForExit();
		return text();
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
		File.Delete(Prefs + ".json");
		if (Directory.Exists(Prefs + "-res")) Directory.Delete(Prefs + "-res", true);
	}
}
