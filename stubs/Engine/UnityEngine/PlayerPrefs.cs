// Stand-in for UnityEngine.PlayerPrefs (Unity engine is not available here): kept in
// <Application.persistentDataPath>/PlayerPrefs.json, read on first use and written on each Set and Save.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static Dictionary<string, string> data;
		static string loadedFrom;

		static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); } }

		// Values are stored with their kind: "i:5", "s:text".
		static Dictionary<string, string> Data()
		{
			string file = FilePath;
			if (data == null || loadedFrom != file)
			{
				loadedFrom = file;
				data = File.Exists(file) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(file)) : new Dictionary<string, string>();
			}
			return data;
		}

		static string Get(string key, string kind)
		{
			return Data().TryGetValue(key, out string v) && v.StartsWith(kind) ? v.Substring(2) : null;
		}

		public static bool HasKey(string key) { return Data().ContainsKey(key); }
		public static int GetInt(string key) { string v = Get(key, "i:"); return v == null ? 0 : int.Parse(v); }
		public static string GetString(string key) { return Get(key, "s:") ?? ""; }
		public static void SetInt(string key, int value) { Data()[key] = "i:" + value; Save(); }
		public static void SetString(string key, string value) { Data()[key] = "s:" + value; Save(); }

		public static void Save()
		{
			Directory.CreateDirectory(Application.persistentDataPath);
			File.WriteAllText(FilePath, JsonSerializer.Serialize(Data()));
		}
	}
}
