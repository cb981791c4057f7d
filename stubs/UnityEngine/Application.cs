// Stand-in for UnityEngine.Application, Time, Screen and Debug (Unity 4 API). Settings (environment variables):
// UNITY_DATA_PATH the persistent data folder, UNITY_OFFLINE=1 for no network, UNITY_HOST_MAP (see WWW.cs).
using System;
using System.IO;

namespace UnityEngine
{
	public enum NetworkReachability { NotReachable = 0, ReachableViaCarrierDataNetwork = 1, ReachableViaLocalAreaNetwork = 2 }

	public static class Application
	{
		internal static string loadedLevelNameRaw = "";
		internal static int loadedLevelRaw = -1;
		internal static bool quitRequested;

		internal static void Reset() { loadedLevelNameRaw = ""; loadedLevelRaw = -1; quitRequested = false; }

		public static bool isPlaying { get { return true; } }
		public static bool isEditor { get { return false; } }
		/// <summary>
		/// The value is dropped, and there is no getter as Unity has. Frames run only when the host
		/// calls Engine.Frame.
		/// </summary>
		public static int targetFrameRate { set { } }
		public static string loadedLevelName { get { return loadedLevelNameRaw; } }
		public static bool isQuitting { get { return quitRequested; } }

		public static string persistentDataPath
		{
			get
			{
				string p = Environment.GetEnvironmentVariable("UNITY_DATA_PATH");
				if (string.IsNullOrEmpty(p)) p = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "trains");
				Directory.CreateDirectory(p);
				return p;
			}
		}

		public static NetworkReachability internetReachability
		{
			get { return Environment.GetEnvironmentVariable("UNITY_OFFLINE") == "1" ? NetworkReachability.NotReachable : NetworkReachability.ReachableViaLocalAreaNetwork; }
		}

		public static void LoadLevel(string name) { Engine.QueueLoad(name, false); }
		public static void LoadLevelAdditive(string name) { Engine.QueueLoad(name, true); }
		public static AsyncOperation LoadLevelAdditiveAsync(string name) { return Engine.QueueLoad(name, true); }

		public static void OpenURL(string url) { Console.WriteLine("[url] opened " + url); }
		public static void Quit()
		{
			if (quitRequested) return;
			quitRequested = true;
			Console.WriteLine("[app] quit");
			Engine.SendToAll("OnApplicationQuit", null);
		}
	}

	public static class Time
	{
		/// <summary>The fixed game time of one frame (not a Unity member; the host may change it).</summary>
		public static float step = 1f / 30f;
		static float scale = 1f;
		public static float time { get; private set; }
		public static float deltaTime { get; private set; }
		public static float unscaledTime { get; private set; }
		public static float fixedTime { get { return time; } }
		public static float realtimeSinceStartup { get { return unscaledTime; } }
		public static int frameCount { get; private set; }
		public static float timeScale { get { return scale; } }

		/// <summary>
		/// Each frame adds the fixed step, not the real time elapsed as in Unity, and scale stays 1
		/// because timeScale has no setter here. So 30 frames at step 1/30 give time, unscaledTime
		/// and realtimeSinceStartup of 1 second each.
		/// </summary>
		internal static void Advance()
		{
			frameCount++;
			deltaTime = step * scale;
			time += deltaTime;
			unscaledTime += step;
		}
		internal static void Reset() { time = 0; unscaledTime = 0; deltaTime = 0; frameCount = 0; scale = 1f; }
	}

	public static class Screen
	{
		/// <summary>The screen size (a tablet in landscape, as the game was made for); the host may change it.</summary>
		public static int width = 1024;
		public static int height = 768;
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
		public static void Log(object message, Object context) { Console.WriteLine(message); }
		public static void LogWarning(object message) { Console.WriteLine("Warning: " + message); }
		public static void LogError(object message) { Console.WriteLine("Error: " + message); }
		public static void LogException(Exception e) { Console.WriteLine("Exception: " + e); }
		public static void DrawRay(Vector3 start, Vector3 dir) { }
		public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration) { }
	}
}
