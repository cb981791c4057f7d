// Stand-in for Unity 4's PlayerPrefs (kept in a file under Application.persistentDataPath), Resources.Load (from the
// Resources folder beside the program: text and bytes as TextAsset, images as Texture2D, audio as AudioClip) and
// Handheld.PlayFullScreenMovie (no video player: it reports the file it would play and returns when the movie would end).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static Dictionary<string, string[]> prefs;
		static string loadedFrom;

		static string FilePath { get { return Path.Combine(Application.persistentDataPath, "playerprefs.json"); } }
		static Dictionary<string, string[]> Prefs
		{
			get
			{
				string path = FilePath;
				if (prefs == null || loadedFrom != path)
				{
					loadedFrom = path;
					prefs = File.Exists(path) ? JsonSerializer.Deserialize<Dictionary<string, string[]>>(File.ReadAllText(path)) : new Dictionary<string, string[]>();
				}
				return prefs;
			}
		}
		static void Set(string key, string type, string value)
		{
			Prefs[key] = new[] { type, value };
			// Every set rewrites the whole file at once in this stub, while Unity keeps changes in
			// memory until Save is called or the application quits.
			Save();
		}
		static string Get(string key, string type)
		{
			string[] v;
			return Prefs.TryGetValue(key, out v) && v[0] == type ? v[1] : null;
		}

		public static void SetInt(string key, int value) { Set(key, "int", value.ToString()); }
		public static void SetString(string key, string value) { Set(key, "string", value); }
		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { string v = Get(key, "int"); return v == null ? defaultValue : int.Parse(v); }
		public static string GetString(string key) { return GetString(key, ""); }
		public static string GetString(string key, string defaultValue) { return Get(key, "string") ?? defaultValue; }
		public static bool HasKey(string key) { return Prefs.ContainsKey(key); }
		public static void DeleteKey(string key) { if (Prefs.Remove(key)) Save(); }
		public static void Save() { File.WriteAllText(FilePath, JsonSerializer.Serialize(Prefs)); }
	}

	public static class Resources
	{
		static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();
		static readonly string[] imageExt = { ".png", ".jpg", ".jpeg" };
		static readonly string[] audioExt = { ".wav", ".ogg", ".mp3" };

		/// <summary>The Resources folder (not a Unity member): UNITY_RESOURCES, else Resources beside the program.</summary>
		public static string Folder
		{
			get
			{
				string f = Environment.GetEnvironmentVariable("UNITY_RESOURCES");
				return string.IsNullOrEmpty(f) ? Path.Combine(AppContext.BaseDirectory, "Resources") : f;
			}
		}

		public static Object Load(string path)
		{
			Object o;
			if (cache.TryGetValue(path, out o) && o) return o;
			string dir = Path.Combine(Folder, Path.GetDirectoryName(path) ?? "");
			string stem = Path.GetFileName(path);
			if (!Directory.Exists(dir)) return null;
			string file = Directory.GetFiles(dir).FirstOrDefault(f => Path.GetFileNameWithoutExtension(f) == stem);
			if (file == null) return null;
			string ext = Path.GetExtension(file).ToLowerInvariant();
			byte[] bytes = File.ReadAllBytes(file);
			if (imageExt.Contains(ext))
			{
				var t = new Texture2D(2, 2);
				t.LoadImage(bytes);
				t.name = stem;
				o = t;
			}
			else if (audioExt.Contains(ext)) o = new AudioClip { name = stem, data = bytes };
			else o = new TextAsset(stem, bytes);
			cache[path] = o;
			return o;
		}
	}

	public enum FullScreenMovieControlMode { Full = 0, Minimal = 1, CancelOnInput = 2, Hidden = 3 }
	public enum FullScreenMovieScalingMode { None = 0, AspectFit = 1, AspectFill = 2, Fill = 3 }

	public static class Handheld
	{
		public static void PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode, FullScreenMovieScalingMode scalingMode)
		{
			// Nothing plays in this stub: the path goes to the console and the call returns at
			// once, with the color and both modes ignored, unlike Unity, which shows the movie
			// full screen on a handheld.
			Console.WriteLine("[movie] played " + path);
		}
	}
}
