// The host example: does what Unity's player does for this game. It creates the start object as the
// scene held it, runs the frame loop, and takes typed commands (click, type, key, wait, show, quit).
// Settings: --server host:port, --prefs DIR, --battle-test, --res FOLDER.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Threading;
using UnityEngine;

public class Player
{
	const float FrameTime = 1f / 60f;
	bool battleTest;
	string resFolder;
	readonly Stopwatch clock = Stopwatch.StartNew();
	double lastFrame;

	public static void Main(string[] args)
	{
		Console.OutputEncoding = Encoding.UTF8;
		Player player = new Player(args);
		BlockingCollection<string> lines = new BlockingCollection<string>();
		new Thread(() => { string l; while ((l = Console.ReadLine()) != null) lines.Add(l); lines.CompleteAdding(); }) { IsBackground = true }.Start();
		while (!Engine.quitRequested)
		{
			string line;
			if (lines.TryTake(out line)) player.Command(line);
			else if (lines.IsCompleted) break;
			else player.Run(FrameTime);
		}
		Console.WriteLine("[player] quit");
		Environment.Exit(0);
	}

	public Player(string[] args)
	{
		Common.gHost = "127.0.0.1";
		for (int i = 0; i < args.Length; i++)
		{
			switch (args[i])
			{
				case "--server":
					string[] hp = args[++i].Split(':');
					Common.gHost = hp[0];
					Common.gPort = int.Parse(hp[1]);
					break;
				case "--prefs": Application.persistentDataPath = args[++i]; break;
				case "--battle-test": battleTest = true; break;
				case "--res": resFolder = System.IO.Path.GetFullPath(args[++i]); break;
			}
		}
		if (resFolder != null) Common.resHost = resFolder + "/";
		Engine.onLoadLevel = Build;
		Build();
	}

	// The start scene: the GameInit object with the managers its Start looks up, the UI root with its layers, and
	// the MsdkCallBack object that the Android side's sign-in messages go to.
	void Build()
	{
		GameObject uiRoot = new GameObject("UI Root");
		uiRoot.AddComponent<UIRoot>();
		GameObject cam = Child(uiRoot, "Camera");
		cam.AddComponent<Camera>();
		GameObject go = new GameObject("GameInit");
		go.SetActive(false);
		GameObject font = Child(go, "num_font");
		font.AddComponent<UIFont>();
		ClientInfo info = go.AddComponent<ClientInfo>();
		info.verpos1 = 1;
		info.resVersion = 1;
		info.buildTime = "local";
		go.AddComponent<AudioManager>();
		go.AddComponent<EColor>();
		go.AddComponent<ApplicationQuit>();
		AssetsManager res = go.AddComponent<AssetsManager>();
		res.isEditorTest = resFolder == null;
		go.AddComponent<GameServer>();
		UIManager ui = go.AddComponent<UIManager>();
		ui.uiRoot = uiRoot.GetComponent<UIRoot>();
		ui.uiLayer = Child(cam, "uiLayer");
		ui.topLayer = Child(cam, "topLayer");
		ui.sysTopLayer = Child(cam, "sysTopLayer");
		ui.guideLayer = Child(cam, "guideLayer");
		ui.PreLoadWin = Resources.Load("UI/Common/PreLoadWin") as GameObject;
		new GameObject("MsdkCallBack").AddComponent<MsdkCallBack>();
		GameInit init = go.AddComponent<GameInit>();
		init.num_font = font;
		init.isBattleTest = battleTest;
		go.SetActive(true);
	}

	static GameObject Child(GameObject parent, string name)
	{
		GameObject go = new GameObject(name);
		go.transform.parent = parent.transform;
		return go;
	}

	// Runs frames for the given time, keeping the engine's clock on real time.
	public void Run(double seconds)
	{
		double end = clock.Elapsed.TotalSeconds + seconds;
		do
		{
			double now = clock.Elapsed.TotalSeconds;
			if (now - lastFrame < FrameTime) Thread.Sleep(TimeSpan.FromSeconds(FrameTime - (now - lastFrame)));
			now = clock.Elapsed.TotalSeconds;
			Engine.Frame((float)Math.Min(now - lastFrame, 0.1));
			lastFrame = now;
		} while (clock.Elapsed.TotalSeconds < end && !Engine.quitRequested);
	}

	public void Command(string line)
	{
		string[] parts = line.Trim().Split(new[] { ' ' }, 3);
		if (parts[0].Length == 0) return;
		Console.WriteLine("[player] > " + line.Trim());
		if (parts[0].StartsWith("#")) return;
		switch (parts[0])
		{
			case "click": Click(parts[1]); break;
			case "type":
				GameObject input = Find(parts[1], false);
				if (input != null) input.GetComponent<UIInput>().value = parts.Length > 2 ? parts[2] : string.Empty;
				break;
			case "key": Engine.PressKey((KeyCode)Enum.Parse(typeof(KeyCode), parts[1])); break;
			case "wait": Run(double.Parse(parts[1], System.Globalization.CultureInfo.InvariantCulture)); return;
			case "show": Show(); break;
			case "quit": Engine.quitRequested = true; return;
			default: Console.WriteLine("[player] unknown command"); break;
		}
		Run(0.1);
	}

	void Click(string path)
	{
		GameObject go = Find(path, true) ?? Find(path, false);
		if (go == null) return;
		// A button whose collider is switched off (UIImageButton.isEnabled = false) gets no tap.
		if (Array.Exists(go.GetComponents<Collider>(), c => !c.enabled)) { Console.WriteLine("[player] disabled " + path); return; }
		go.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
	}

	// The first active object, in tree order, whose full path ends with the given path.
	// A path ending in #N means the Nth such object (N from 1).
	GameObject Find(string path, bool clickable)
	{
		int hash = path.LastIndexOf('#'), skip = hash > 0 ? int.Parse(path.Substring(hash + 1)) - 1 : 0;
		if (hash > 0) path = path.Substring(0, hash);
		foreach (GameObject root in Engine.RootObjects())
		{
			GameObject found = Find(root.transform, root.name, "/" + path, clickable, ref skip);
			if (found != null) return found;
		}
		if (!clickable) Console.WriteLine("[player] no active object " + path);
		return null;
	}

	static GameObject Find(Transform t, string full, string path, bool clickable, ref int skip)
	{
		if (!t.gameObject.activeInHierarchy) return null;
		if (("/" + full).EndsWith(path) && (!clickable || UIEventListener.HasClick(t.gameObject)) && skip-- == 0) return t.gameObject;
		for (int i = 0; i < t.childCount; i++)
		{
			Transform c = t.GetChild(i);
			GameObject found = Find(c, full + "/" + c.name, path, clickable, ref skip);
			if (found != null) return found;
		}
		return null;
	}

	// Prints every active object under the UI root with what it shows.
	void Show()
	{
		StringBuilder sb = new StringBuilder();
		foreach (GameObject root in Engine.RootObjects())
			if (Get<UIRoot>(root.transform) != null) Show(root.transform, 0, sb);
		Console.Write(sb.ToString());
	}

	static void Show(Transform t, int depth, StringBuilder sb)
	{
		if (!t.gameObject.activeInHierarchy) return;
		sb.Append(' ', depth * 2).Append(t.name);
		UILabel label = Get<UILabel>(t);
		UISprite sprite = Get<UISprite>(t);
		UIInput input = Get<UIInput>(t);
		if (label != null && !string.IsNullOrEmpty(label.text)) sb.Append(" \"").Append(label.text.Replace("\n", "\\n")).Append('"');
		if (sprite != null && !string.IsNullOrEmpty(sprite.spriteName)) sb.Append(" [").Append(sprite.spriteName).Append(']');
		if (input != null) sb.Append(" <").Append(input.value).Append('>');
		sb.Append('\n');
		for (int i = 0; i < t.childCount; i++) Show(t.GetChild(i), depth + 1, sb);
	}

	// The component the object has, without the placeholder's add-on-lookup.
	static T Get<T>(Transform t) where T : Component
	{
		T[] all = t.gameObject.GetComponents<T>();
		return all.Length > 0 ? all[0] : null;
	}
}
