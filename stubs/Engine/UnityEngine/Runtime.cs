// Stand-in for UnityEngine.Time, Input, Application, Screen and Debug (Unity engine is not available here).
using System;

namespace UnityEngine
{
	// The engine's clock: Engine.Frame advances it by the frame's delta time.
	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float realtimeSinceStartup { get; internal set; }
		internal static int frameCount;
	}

	// Keys come from Engine.PressKey and are down for one frame.
	public static class Input
	{
		public static bool GetKeyDown(KeyCode key) { return Engine.keys.Contains(key); }
	}

	public static class Application
	{
		public static int targetFrameRate = -1;

		// The folder of PlayerPrefs and the download cache; the host may set it.
		public static string persistentDataPath { get; set; } = "./prefs";

		// Done at the next frame boundary: every object not kept by DontDestroyOnLoad is destroyed, then Engine.onLoadLevel runs.
		public static void LoadLevel(int index) { Engine.loadPending = true; }

		public static void Quit()
		{
			if (Engine.quitRequested) return;
			Engine.quitRequested = true;
			foreach (GameObject root in Engine.roots.ToArray())
				foreach (Component c in root.GetComponentsInChildren<Component>(true))
					Engine.Call(c, Engine.Method(c.GetType(), "OnApplicationQuit"));
		}
	}

	public static class Screen
	{
		public static int width { get { return 960; } }
		public static int height { get { return 640; } }
		public static int sleepTimeout { get; set; }
	}

	// One line a message on stdout.
	public static class Debug
	{
		public static void Log(object message, Object context = null) { Write("[log] ", message); }
		public static void LogWarning(object message) { Write("[warn] ", message); }
		public static void LogError(object message) { Write("[error] ", message); }
		public static void LogException(Exception exception) { Console.WriteLine("[error] " + exception); }

		static void Write(string tag, object message)
		{
			Console.WriteLine(tag + (message == null ? "Null" : message.ToString().Replace("\r", "").Replace("\n", "\\n")));
		}
	}
}
