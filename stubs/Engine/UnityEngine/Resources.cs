// Stand-in for UnityEngine.Resources and TextAsset (Unity engine is not available here).
// Reads Engine.resourcesRoot (Assets/Resources): "xmls/foo" -> TextAsset of xmls/foo.xml or .txt; a path listed
// in prefabs.txt -> a placeholder prefab; an image (any other path) -> a blank Texture2D.
//
// prefabs.txt, one prefab a line (# comments): `path: Component, Component; field=value; list=N; child/Component.field=value;
// field=@child/path` (a link to that child, or its component, set after filling); `child/Component` (a component
// that the child holds) and `child.active=false` (a child held inactive), both after filling.
// The prefab is a GameObject named after the last path segment with those components (found by type name)
// and fields set (a number, bool or string; N entries for a list or array field; a field of a component of
// a child, set after filling). It is a placeholder:
// on it and its children null public object fields get blank children, transform.Find creates missing
// children and GetComponent adds a missing component (see Engine.Fill, Transform.Find, GameObject.GetComponent).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
	public static class Resources
	{
		static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>(StringComparer.OrdinalIgnoreCase);
		static Dictionary<string, string> prefabs;
		static string prefabsRoot;

		public static Object Load(string path) { return Load(path, typeof(Object)); }

		public static Object Load(string path, Type type)
		{
			Dictionary<string, string> list = Prefabs();
			if (cache.TryGetValue(path, out Object o) && type.IsInstanceOfType(o) && !o.destroyed) return o;
			string root = Engine.resourcesRoot, file = null;
			foreach (string ext in new[] { ".xml", ".txt" })
				if (root != null && File.Exists(Path.Combine(root, path + ext))) file = Path.Combine(root, path + ext);
			string name = path.Substring(path.LastIndexOf('/') + 1);
			if (type.IsAssignableFrom(typeof(GameObject)) && list.TryGetValue(path, out string spec)) o = Prefab(name, spec);
			else if (type.IsAssignableFrom(typeof(TextAsset)) && file != null) o = new TextAsset(name, File.ReadAllBytes(file));
			else if (type.IsAssignableFrom(typeof(Texture2D))) o = new Texture2D(2, 2) { name = name };
			else return null;
			return cache[path] = o;
		}

		public static void UnloadUnusedAssets() { cache.Clear(); }

		public static void UnloadAsset(Object assetToUnload)
		{
			foreach (KeyValuePair<string, Object> kv in new List<KeyValuePair<string, Object>>(cache))
				if (ReferenceEquals(kv.Value, assetToUnload)) cache.Remove(kv.Key);
		}

		static Dictionary<string, string> Prefabs()
		{
			string root = Engine.resourcesRoot;
			if (prefabs != null && prefabsRoot == root) return prefabs;
			prefabs = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			prefabsRoot = root;
			cache.Clear();
			string file = root == null ? null : Path.Combine(root, "prefabs.txt");
			if (file != null && File.Exists(file))
				foreach (string raw in File.ReadAllLines(file))
				{
					string line = raw.Trim();
					int colon = line.IndexOf(':');
					if (line.Length > 0 && line[0] != '#' && colon > 0) prefabs[line.Substring(0, colon).Trim()] = line.Substring(colon + 1);
				}
			return prefabs;
		}

		static GameObject Prefab(string name, string spec)
		{
			string[] parts = spec.Split(';');
			GameObject go = new GameObject(name, true) { placeholder = true };
			List<Component> comps = new List<Component>();
			foreach (string raw in parts[0].Split(','))
			{
				if (raw.Trim().Length == 0) continue;
				Type t = Engine.FindType(raw.Trim());
				if (t == null) Debug.LogError("prefabs.txt: no component type " + raw.Trim() + " for " + name);
				else comps.Add(go.Attach(t));
			}
			// Fields of the components first, then the placeholder is filled, then `child/Component.field` entries.
			for (int pass = 0; pass < 2; pass++)
			{
				if (pass == 1) foreach (Component c in comps) Engine.Fill(c);
				for (int i = 1; i < parts.Length; i++)
				{
					string[] kv = parts[i].Split('=', 2);
					string key = kv[0].Trim();
					int dot = key.LastIndexOf('.'), slash = key.LastIndexOf('/');
					if (pass == 1 && kv.Length < 2 && slash > 0) { go.transform.Find(key.Substring(0, slash)).gameObject.GetComponent(key.Substring(slash + 1)); continue; }
					if (pass == 1 && key.EndsWith(".active")) { go.transform.Find(key.Substring(0, dot)).gameObject.SetActive(bool.Parse(kv[1].Trim())); continue; }
					if (kv.Length < 2 || (dot > 0 || kv[1].Trim().StartsWith("@")) != (pass == 1)) continue;
					Component owner = dot < 0 ? comps.Find(c => c.GetType().GetField(key) != null)
						: go.transform.Find(key.Substring(0, slash)).gameObject.GetComponent(key.Substring(slash + 1, dot - slash - 1));
					FieldInfo f = owner?.GetType().GetField(key.Substring(dot + 1));
					if (f == null) Debug.LogError("prefabs.txt: no field " + key + " for " + name);
					else f.SetValue(owner, Value(owner.gameObject, f, kv[1].Trim()));
				}
			}
			return go;
		}

		static object Value(GameObject go, FieldInfo f, string v)
		{
			Type t = f.FieldType;
			// `field=@child/path`: the field holds that child (or its component of the field's type), as a prefab's links do.
			if (v.StartsWith("@")) { GameObject c = go.transform.Find(v.Substring(1)).gameObject; return t == typeof(GameObject) ? c : c.GetComponent(t); }
			if (t.IsArray || Engine.IsList(t)) return Engine.Blank(go, f.Name, t, int.Parse(v));
			if (t == typeof(string)) return v.Trim('"');
			if (t.IsEnum) return Enum.Parse(t, v);
			return Convert.ChangeType(v, t, CultureInfo.InvariantCulture);
		}
	}

	public class TextAsset : Object
	{
		readonly byte[] data;

		internal TextAsset(string name, byte[] data)
		{
			this.name = name;
			this.data = data;
		}

		public string text { get { return Encoding.UTF8.GetString(data).TrimStart('\uFEFF'); } }
	}
}
