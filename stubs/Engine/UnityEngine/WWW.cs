// Stand-in for UnityEngine.WWW, AssetBundle and Caching (Unity engine is not available here).
// WWW reads file:// and plain paths from disk and fetches http(s) with HttpClient; an AssetBundle is a zip
// archive whose entry names are asset paths; the cache is a folder under Application.persistentDataPath.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
	/// <summary>
	/// progress here is only 0 or 1, and texture is always a blank 2×2 image named after the url's
	/// file. Unity's WWW reports partial progress while a download runs and decodes the downloaded
	/// image.
	/// </summary>
	public class WWW
	{
		static readonly HttpClient http = new HttpClient();
		readonly Task<byte[]> task;
		AssetBundle bundle;

		public string url { get; }

		public WWW(string url) : this(url, Fetch(url)) { }

		WWW(string url, Task<byte[]> task)
		{
			this.url = url;
			this.task = task;
		}

		static Task<byte[]> Fetch(string url)
		{
			if (url.StartsWith("http://") || url.StartsWith("https://")) return http.GetByteArrayAsync(url);
			try { return Task.FromResult(File.ReadAllBytes(Caching.Local(url.StartsWith("file://") ? url.Substring(7) : url))); }
			catch (Exception e) { return Task.FromException<byte[]>(e); }
		}

		public static WWW LoadFromCacheOrDownload(string url, int version)
		{
			string file = Caching.FileOf(url, version);
			if (File.Exists(file)) return new WWW(url, Task.FromResult(File.ReadAllBytes(file)));
			return new WWW(url, Fetch(url).ContinueWith(t =>
			{
				Directory.CreateDirectory(Path.GetDirectoryName(file));
				File.WriteAllBytes(file, t.Result);
				return t.Result;
			}));
		}

		public bool isDone { get { return task.IsCompleted; } }
		public float progress { get { return isDone ? 1 : 0; } }
		public string error { get { return task.IsFaulted ? task.Exception.GetBaseException().Message : task.IsCanceled ? "timeout" : null; } }
		byte[] bytes { get { return task.IsCompletedSuccessfully ? task.Result : new byte[0]; } }
		public string text { get { return Encoding.UTF8.GetString(bytes).TrimStart('\uFEFF'); } }
		public Texture2D texture { get { return new Texture2D(2, 2) { name = Path.GetFileNameWithoutExtension(Caching.Local(url)) }; } }
		public AssetBundle assetBundle { get { return bundle ??= task.IsCompletedSuccessfully ? new AssetBundle(task.Result) : null; } }
	}

	public class AssetBundle : Object
	{
		readonly ZipArchive zip;
		readonly List<Object> loaded = new List<Object>();

		internal AssetBundle(byte[] data) { zip = new ZipArchive(new MemoryStream(data)); }

		// name is the entry's path with or without its extension.
		public Object Load(string name, Type type)
		{
			foreach (ZipArchiveEntry e in zip.Entries)
			{
				if (e.FullName != name && Path.ChangeExtension(e.FullName, null) != name) continue;
				string shortName = Path.GetFileNameWithoutExtension(e.FullName);
				Object o;
				if (type == typeof(GameObject)) o = Resources.Load(name.Replace("Assets/Resources/", ""), type);
				else if (typeof(Texture).IsAssignableFrom(type)) o = new Texture2D(2, 2) { name = shortName };
				else
				{
					MemoryStream ms = new MemoryStream();
					using (Stream s = e.Open()) s.CopyTo(ms);
					o = new TextAsset(shortName, ms.ToArray());
				}
				loaded.Add(o);
				return o;
			}
			return null;
		}

		public void Unload(bool unloadAllLoadedObjects)
		{
			zip.Dispose();
			destroyed = true;
			if (unloadAllLoadedObjects)
				foreach (Object o in loaded)
					if (o is not null) o.destroyed = true;
		}
	}

	public static class Caching
	{
		internal static string Local(string url)
		{
			int q = url.IndexOf('?');
			return q < 0 ? url : url.Substring(0, q);
		}

		internal static string FileOf(string url, int version)
		{
			return Path.Combine(Application.persistentDataPath, "Cache", Path.GetFileName(Local(url)) + "." + version);
		}

		public static bool IsVersionCached(string url, int version) { return File.Exists(FileOf(url, version)); }
	}
}
